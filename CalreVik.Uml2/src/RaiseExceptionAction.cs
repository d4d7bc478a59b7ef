namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Action that raises the value on the exception pin as an exception.
    /// </summary>
    public interface RaiseExceptionAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        InputPin Exception { get; set; }
    } // end of RaiseExceptionAction
} // end of CalreVik.Uml2
