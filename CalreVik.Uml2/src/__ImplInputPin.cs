using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// An InputPin is a Pin dedicated to input to an operation invocation.

    internal class __ImplInputPin :
        __ImplPin, InputPin
    {
        /// <summary>
        /// Adds no members to Pin.
        /// </summary>
        internal __ImplInputPin()
        {
        }
    }
}
