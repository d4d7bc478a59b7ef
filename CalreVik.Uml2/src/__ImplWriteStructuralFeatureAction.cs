namespace CalreVik.Uml2
{
    /// <summary>
    /// Base for actions that write the value pin's value into the structural feature. The pin is a
    /// plain reference.
    /// </summary>
    internal abstract class __ImplWriteStructuralFeatureAction : __ImplStructuralFeatureAction, WriteStructuralFeatureAction
    {
        InputPin _value;
        internal __ImplWriteStructuralFeatureAction() { }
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
