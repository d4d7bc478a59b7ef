namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Bounds of the interval; both are value specifications, so either can be a non-literal
    /// expression.
    /// </summary>
    public interface Interval : ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        ValueSpecification Max { get; set; }
        ValueSpecification Min { get; set; }
    } // end of Interval
} // end of CalreVik.Uml2
