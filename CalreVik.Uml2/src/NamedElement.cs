/*
 * Declares the naming members: name, name expression, owning namespace, read-only qualified name,
 * visibility and dependency sets, plus queries for enclosing namespaces and distinguishability.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface NamedElement : TemplateableElement, Element {
        MixedSet ClientDependency { get; }
        string Name { get; set; }
        StringExpression NameExpression { get; set; }
        Namespace Namespace { get; set; }
        string QualifiedName { get; }
        MixedSet SupplierDependency { get; }
        VisibilityKind Visibility { get; set; }
        BasicSet AllNamespaces(); 
            
        bool IsDistinguishableFrom(NamedElement n,
            Namespace ns); 
            
        string Separator(); 
                    
                    } // end of NamedElement
    /// <summary>
    /// The @ prefix lets C# keywords serve as member names; the values run public 0, private 1,
    /// protected 2 and package 3.
    /// </summary>
    public enum VisibilityKind : byte { @public, @private, @protected, package }
} // end of CalreVik.Uml2
