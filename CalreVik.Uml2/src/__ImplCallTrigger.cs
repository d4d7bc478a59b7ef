/*
 * Message trigger that adds a plain reference to an operation; setting it does not change any
 * collection.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCallTrigger : __ImplMessageTrigger, CallTrigger
    {
        Operation _operation;
        internal __ImplCallTrigger() { }
        public Operation Operation
        {
            get
            {
                return this._operation;
            }
            set
            {
                this._operation = value;
            }
        }
    }
}
