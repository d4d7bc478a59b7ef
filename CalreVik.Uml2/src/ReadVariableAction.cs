namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Outputs the current values of the variable.
    /// </summary>
    public interface ReadVariableAction : VariableAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        OutputPin Result { get; set; }
    } // end of ReadVariableAction
} // end of CalreVik.Uml2
