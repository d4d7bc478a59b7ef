namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Base for actions on a variable.
    /// </summary>
    public interface VariableAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        Variable Variable { get; set; }
    } // end of VariableAction
} // end of CalreVik.Uml2
