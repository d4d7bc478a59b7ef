namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Sends the request object to the target as a signal.
    /// </summary>
    public interface SendObjectAction : InvocationAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        InputPin Request { get; set; }
        InputPin Target { get; set; }
    } // end of SendObjectAction
} // end of CalreVik.Uml2
