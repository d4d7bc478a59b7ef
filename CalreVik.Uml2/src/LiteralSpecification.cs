namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// A value specification whose value is given literally.
    /// </summary>
    public interface LiteralSpecification : ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
    } // end of LiteralSpecification
} // end of CalreVik.Uml2
