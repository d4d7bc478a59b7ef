namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Removes all values of the variable.
    /// </summary>
    public interface ClearVariableAction : VariableAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of ClearVariableAction
} // end of CalreVik.Uml2
