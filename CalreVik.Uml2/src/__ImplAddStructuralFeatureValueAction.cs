namespace CalreVik.Uml2
{
    /// <summary>
    /// Adds the value to the structural feature, at InsertAt for ordered features, or replaces all
    /// its values when IsReplaceAll is set.
    /// </summary>
    internal class __ImplAddStructuralFeatureValueAction : __ImplWriteStructuralFeatureAction, AddStructuralFeatureValueAction
    {
        InputPin _insertAt;
        bool _isReplaceAll;
        internal __ImplAddStructuralFeatureValueAction() { }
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
