namespace CalreVik.Uml2
{
    /// <summary>
    /// Event occurrence for the destruction of the covered instance; it adds no state.
    /// </summary>
    internal class __ImplStop : __ImplEventOccurrence, Stop
    {
        internal __ImplStop() { }
    }
}
