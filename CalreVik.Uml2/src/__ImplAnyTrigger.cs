namespace CalreVik.Uml2
{
    /// <summary>
    /// Message trigger fired by any message; it adds no state.
    /// </summary>
    internal class __ImplAnyTrigger : __ImplMessageTrigger, AnyTrigger
    {
        internal __ImplAnyTrigger() { }
    }
}
