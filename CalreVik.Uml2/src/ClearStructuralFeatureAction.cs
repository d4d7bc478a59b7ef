namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Removes all values of the structural feature of the input object.
    /// </summary>
    public interface ClearStructuralFeatureAction : StructuralFeatureAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of ClearStructuralFeatureAction
} // end of CalreVik.Uml2
