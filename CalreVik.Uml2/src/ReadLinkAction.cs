namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Navigates a link from its known ends, putting open-end objects on Result.
    /// </summary>
    public interface ReadLinkAction : LinkAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        OutputPin Result { get; set; }
    } // end of ReadLinkAction
} // end of CalreVik.Uml2
