namespace CalreVik.Uml2
{
    /// <summary>
    /// Base for actions on a structural feature of the object given on an input pin. Both are held
    /// as plain references.
    /// </summary>
    internal abstract class __ImplStructuralFeatureAction : __ImplAction, StructuralFeatureAction
    {
        InputPin _object;
        StructuralFeature _structuralFeature;
        internal __ImplStructuralFeatureAction() { }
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
        public StructuralFeature StructuralFeature
        {
            get
            {
                return this._structuralFeature;
            }
            set
            {
                this._structuralFeature = value;
            }
        }
    }
}
