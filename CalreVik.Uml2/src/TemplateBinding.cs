using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Binds a template signature's parameters to actuals for the bound element.
    /// </summary>
    public interface TemplateBinding : DirectedRelationship, Relationship, Element {
        TemplateableElement BoundElement { get; set; }
        MixedSet ParameterSubstitution { get; }
        TemplateSignature Signature { get; set; }
    } // end of TemplateBinding
} // end of CalreVik.Uml2
