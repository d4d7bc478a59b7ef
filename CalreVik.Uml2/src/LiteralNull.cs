namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// A literal specifying the lack of a value; IsNull is true.
    /// </summary>
    public interface LiteralNull : LiteralSpecification, ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
    } // end of LiteralNull
} // end of CalreVik.Uml2
