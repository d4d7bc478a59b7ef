/*
 * Adds no state or behavior to Call; only code inside the assembly can construct it.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCall : Call
    {
        internal __ImplCall() { }
    }
}
