namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Removes the value pin's value from the structural feature of the input object.
    /// </summary>
    public interface RemoveStructuralFeatureValueAction : WriteStructuralFeatureAction, StructuralFeatureAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of RemoveStructuralFeatureValueAction
} // end of CalreVik.Uml2
