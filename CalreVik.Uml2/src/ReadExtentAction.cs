namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Returns on Result all current instances of the classifier.
    /// </summary>
    public interface ReadExtentAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        Classifier Classifier { get; set; }
        OutputPin Result { get; set; }
    } // end of ReadExtentAction
} // end of CalreVik.Uml2
