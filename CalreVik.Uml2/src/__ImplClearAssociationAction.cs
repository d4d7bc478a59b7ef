/*
 * Action that adds the association to clear and the input pin supplying the object, both as plain
 * references.
 */
namespace CalreVik.Uml2
{
    internal class __ImplClearAssociationAction : __ImplAction, ClearAssociationAction
    {
        Association _association;
        /// <summary>
        /// Not added to the inherited input union, so this pin does not appear in the action's
        /// inputs through this class.
        /// </summary>
        InputPin _object;
        internal __ImplClearAssociationAction() { }
        public Association Association
        {
            get
            {
                return this._association;
            }
            set
            {
                this._association = value;
            }
        }
        public InputPin Object
        {
            get
            {
                return this._object;
            }
            set
            {
                this._object = value;
            }
        }
    }
}
