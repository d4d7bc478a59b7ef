namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Interval constraint over times, narrowing the specification to a time interval.
    /// </summary>
    public interface TimeConstraint : IntervalConstraint, Constraint, PackageableElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        TimeInterval Specification { get; set; }
    } // end of TimeConstraint
} // end of CalreVik.Uml2
