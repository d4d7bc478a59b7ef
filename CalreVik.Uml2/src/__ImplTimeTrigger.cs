using CalreVik.Uml2.Serialization;
namespace CalreVik.Uml2
{
    /// <summary>
    /// Trigger fired at the time When gives, counted from entry when IsRelative is set. Like the
    /// change expression of a change trigger, When is a plain field joined to no union, though it
    /// is written as owned content.
    /// </summary>
    internal class __ImplTimeTrigger : __ImplTrigger, TimeTrigger
    {
        bool _isRelative;
        ValueSpecification _when;
        internal __ImplTimeTrigger() { }
        public bool IsRelative
        {
            get
            {
                return this._isRelative;
            }
            set
            {
                this._isRelative = value;
            }
        }
        public ValueSpecification When
        {
            get
            {
                return this._when;
            }
            set
            {
                this._when = value;
            }
        }
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            if (this._isRelative)
            {
                serializer.WritePropertyValue("isRelative", this._isRelative);
            }
        }
        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            if (this._when != null)
            {
                serializer.SerializeObject(this._when, "when", "ValueSpecification", true);
            }
        }
    }
}
