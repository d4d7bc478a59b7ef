using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// &lt;p&gt;A Pin is an ObjectNode dedicated to input to or output values from an
    /// operation invocation. A Pin has an InputPin subclass to input values, and
    /// an OutputPin subclass to output values. Pins must be connected.
    /// 
    /// &lt;p&gt;If an action has InputPins, each one must have a value. If an action has
    /// value OutputPins, values are placed in them when the action completes. 
    /// The values of Pins on an action are transient and not available afterward.

    internal abstract class __ImplPin :
        __ImplObjectNode, Pin
    {
        /// <summary>
        /// Abstract, so only InputPin or other subclasses can be created. Nothing here enforces the
        /// rules on connections or values.
        /// </summary>
        internal __ImplPin()
        {
        }
    }
}
