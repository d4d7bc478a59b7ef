namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Base for the link actions that create or destroy links.
    /// </summary>
    public interface WriteLinkAction : LinkAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of WriteLinkAction
} // end of CalreVik.Uml2
