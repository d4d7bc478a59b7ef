namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Removes the value pin's value from the variable.
    /// </summary>
    public interface RemoveVariableValueAction : WriteVariableAction, VariableAction, Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of RemoveVariableValueAction
} // end of CalreVik.Uml2
