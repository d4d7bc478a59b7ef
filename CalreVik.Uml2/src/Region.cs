/*
 * Declares a region of subvertices and transitions with an extended region, and redeclares
 * RedefinitionContext as a single Classifier that hides the inherited union set.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Region : RedefinableElement, NamedElement, TemplateableElement, Element {
        Region ExtendedRegion { get; set; }
        Classifier RedefinitionContext { get; set; }
        MixedSet Subvertex { get; }
        MixedSet Transitions { get; }
    } // end of Region
} // end of CalreVik.Uml2
