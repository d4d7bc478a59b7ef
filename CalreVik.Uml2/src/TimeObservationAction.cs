namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Writes the current time into a structural feature.
    /// </summary>
    public interface TimeObservationAction : WriteStructuralFeatureAction, StructuralFeatureAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        TimeExpression Now { get; set; }
    } // end of TimeObservationAction
} // end of CalreVik.Uml2
