namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Writes the value pin's value into the feature.
    /// </summary>
    public interface WriteStructuralFeatureAction : StructuralFeatureAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        InputPin Value { get; set; }
    } // end of WriteStructuralFeatureAction
} // end of CalreVik.Uml2
