namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Outputs the context object of the running behavior.
    /// </summary>
    public interface ReadSelfAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        OutputPin Result { get; set; }
    } // end of ReadSelfAction
} // end of CalreVik.Uml2
