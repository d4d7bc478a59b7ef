namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Starts the classifier behavior of the object on the input pin.
    /// </summary>
    public interface StartOwnedBehaviorAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        InputPin Object { get; set; }
    } // end of StartOwnedBehaviorAction
} // end of CalreVik.Uml2
