using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// A ValuePin is an InputPin that provides a value by evaluating a value specification.

    internal class __ImplValuePin :
        __ImplInputPin, ValuePin
    {
        ValueSpecification _value;

        internal __ImplValuePin()
        {
        }

        /// <summary>
        /// A plain reference, like the other value specifications of activity nodes.
        /// </summary>
        public ValueSpecification Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
