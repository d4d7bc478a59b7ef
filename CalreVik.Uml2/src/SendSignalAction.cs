namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Builds a signal from argument pins and sends it to the target.
    /// </summary>
    public interface SendSignalAction : InvocationAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        Signal Signal { get; set; }
        InputPin Target { get; set; }
    } // end of SendSignalAction
} // end of CalreVik.Uml2
