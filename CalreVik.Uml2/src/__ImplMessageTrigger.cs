namespace CalreVik.Uml2
{
    /// <summary>
    /// Base of the triggers fired by a received message; it adds no state.
    /// </summary>
    internal abstract class __ImplMessageTrigger : __ImplTrigger, MessageTrigger
    {
        internal __ImplMessageTrigger() { }
    }
}
