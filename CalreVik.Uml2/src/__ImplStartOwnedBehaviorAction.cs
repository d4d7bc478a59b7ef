namespace CalreVik.Uml2
{
    /// <summary>
    /// Starts the owned behavior of the object on the input pin, held as a plain reference.
    /// </summary>
    internal class __ImplStartOwnedBehaviorAction : __ImplAction, StartOwnedBehaviorAction
    {
        InputPin _object;
        internal __ImplStartOwnedBehaviorAction() { }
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
