/*
 * Call action that adds the called operation and the target input pin as plain references, with no
 * ownership or union linking.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCallOperationAction : __ImplCallAction, CallOperationAction
    {
        Operation _operation;
        /// <summary>
        /// Unlike arguments, the target pin is not added to the inherited input union here.
        /// </summary>
        InputPin _target;
        internal __ImplCallOperationAction() { }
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
        public InputPin Target
        {
            get
            {
                return this._target;
            }
            set
            {
                this._target = value;
            }
        }
    }
}
