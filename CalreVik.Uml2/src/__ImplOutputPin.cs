using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// An OutputPin is a Pin that holds output values produced by an action.

    internal class __ImplOutputPin :
        __ImplPin, OutputPin
    {
        /// <summary>
        /// Adds no members to Pin.
        /// </summary>
        internal __ImplOutputPin()
        {
        }
    }
}
