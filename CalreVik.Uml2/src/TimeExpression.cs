namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Time value, taken at the first or latest occurrence of the event.
    /// </summary>
    public interface TimeExpression : ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        NamedElement Event { get; set; }
        bool FirstTime { get; set; }
    } // end of TimeExpression
} // end of CalreVik.Uml2
