namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Interval whose bounds are narrowed to time expressions.
    /// </summary>
    public interface TimeInterval : Interval, ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        TimeExpression Max { get; set; }
        TimeExpression Min { get; set; }
    } // end of TimeInterval
} // end of CalreVik.Uml2
