namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Constrains an element to lie within an interval; the specification must be an Interval.
    /// </summary>
    public interface IntervalConstraint : Constraint, PackageableElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        Interval Specification { get; set; }
    } // end of IntervalConstraint
} // end of CalreVik.Uml2
