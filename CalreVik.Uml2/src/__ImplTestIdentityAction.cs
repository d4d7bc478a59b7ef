namespace CalreVik.Uml2
{
    /// <summary>
    /// Tests whether the objects on its two input pins are the same. The pins are plain references.
    /// </summary>
    internal class __ImplTestIdentityAction : __ImplAction, TestIdentityAction
    {
        InputPin _first;
        OutputPin _result;
        InputPin _second;
        internal __ImplTestIdentityAction() { }
        public InputPin First
        {
            get
            {
                return this._first;
            }
            set
            {
                this._first = value;
            }
        }
        public OutputPin Result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }
        public InputPin Second
        {
            get
            {
                return this._second;
            }
            set
            {
                this._second = value;
            }
        }
    }
}
