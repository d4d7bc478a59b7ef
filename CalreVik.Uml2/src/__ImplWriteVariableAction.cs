namespace CalreVik.Uml2
{
    /// <summary>
    /// Base for actions that write the value pin's value into the variable. The pin is a plain
    /// reference.
    /// </summary>
    internal abstract class __ImplWriteVariableAction : __ImplVariableAction, WriteVariableAction
    {
        InputPin _value;
        internal __ImplWriteVariableAction() { }
        public InputPin Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
}
