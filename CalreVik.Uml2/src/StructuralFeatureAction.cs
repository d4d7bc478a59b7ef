namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Base for actions on a structural feature of the object on the input pin.
    /// </summary>
    public interface StructuralFeatureAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        InputPin Object { get; set; }
        StructuralFeature StructuralFeature { get; set; }
    } // end of StructuralFeatureAction
} // end of CalreVik.Uml2
