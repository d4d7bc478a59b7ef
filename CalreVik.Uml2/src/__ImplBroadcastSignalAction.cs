/*
 * Adds a reference to the broadcast signal on top of the invocation action's arguments and port.
 */
namespace CalreVik.Uml2
{
    internal class __ImplBroadcastSignalAction : __ImplInvocationAction, BroadcastSignalAction
    {
        Signal _signal;
        internal __ImplBroadcastSignalAction() { }
        public Signal Signal
        {
            get
            {
                return this._signal;
            }
            set
            {
                this._signal = value;
            }
        }
    }
}
