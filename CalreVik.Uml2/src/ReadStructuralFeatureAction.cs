namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Outputs the values of a structural feature of the input object.
    /// </summary>
    public interface ReadStructuralFeatureAction : StructuralFeatureAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        OutputPin Result { get; set; }
    } // end of ReadStructuralFeatureAction
} // end of CalreVik.Uml2
