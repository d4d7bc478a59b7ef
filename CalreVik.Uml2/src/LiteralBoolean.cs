namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// A value specification holding a literal boolean value directly.
    /// </summary>
    public interface LiteralBoolean : LiteralSpecification, ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        bool Value { get; set; }
    } // end of LiteralBoolean
} // end of CalreVik.Uml2
