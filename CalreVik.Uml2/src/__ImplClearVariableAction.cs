/*
 * Variable action that adds no state or behavior of its own.
 */
namespace CalreVik.Uml2
{
    internal class __ImplClearVariableAction : __ImplVariableAction, ClearVariableAction
    {
        internal __ImplClearVariableAction() { }
    }
}
