namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// A value specification holding a literal string; the value may be null.
    /// </summary>
    public interface LiteralString : LiteralSpecification, ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        string Value { get; set; }
    } // end of LiteralString
} // end of CalreVik.Uml2
