namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Destroys the links that match its end data.
    /// </summary>
    public interface DestroyLinkAction : WriteLinkAction, LinkAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of DestroyLinkAction
} // end of CalreVik.Uml2
