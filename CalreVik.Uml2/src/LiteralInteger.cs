namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// A value specification holding a literal signed 32-bit integer value.
    /// </summary>
    public interface LiteralInteger : LiteralSpecification, ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        int Value { get; set; }
    } // end of LiteralInteger
} // end of CalreVik.Uml2
