/*
 * Declares a redefinable element with a leaf flag, union sets of redefined elements and
 * redefinition contexts, and two checks that each take another redefinable element.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface RedefinableElement : NamedElement, TemplateableElement, Element {
        bool IsLeaf { get; set; }
        UnionSet RedefinedElement { get; }
        UnionSet RedefinitionContext { get; }
        bool IsConsistentWith(RedefinableElement redefinee); 
            
        bool IsRedefinitionContextValid(RedefinableElement redefinable); 
                    
                    } // end of RedefinableElement
} // end of CalreVik.Uml2
