namespace CalreVik.Uml2
{
    /// <summary>
    /// Base for actions on a variable, held as a plain reference.
    /// </summary>
    internal abstract class __ImplVariableAction : __ImplAction, VariableAction
    {
        Variable _variable;
        internal __ImplVariableAction() { }
        public Variable Variable
        {
            get
            {
                return this._variable;
            }
            set
            {
                this._variable = value;
            }
        }
    }
}
