namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Creates a link from its end creation data; ordered ends take an insertion position.
    /// </summary>
    public interface CreateLinkAction : WriteLinkAction, LinkAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of CreateLinkAction
} // end of CalreVik.Uml2
