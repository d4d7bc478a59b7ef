namespace CalreVik.Uml2
{
    /// <summary>
    /// Adds the value to the variable, at InsertAt for ordered variables, or replaces all its
    /// values when IsReplaceAll is set.
    /// </summary>
    internal class __ImplAddVariableValueAction : __ImplWriteVariableAction, AddVariableValueAction
    {
        InputPin _insertAt;
        bool _isReplaceAll;
        internal __ImplAddVariableValueAction() { }
        public InputPin InsertAt
        {
            get
            {
                return this._insertAt;
            }
            set
            {
                this._insertAt = value;
            }
        }
        public bool IsReplaceAll
        {
            get
            {
                return this._isReplaceAll;
            }
            set
            {
                this._isReplaceAll = value;
            }
        }
    }
}
