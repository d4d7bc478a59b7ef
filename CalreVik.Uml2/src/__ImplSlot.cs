/*
 * Ties a feature to the values an instance specification holds for it. SetOwner caches the owning
 * instance alongside the base owner, and the defining feature is a plain reference. The values are
 * a lazily created set linked into OwnedElement by its emptiness handler. Deletion clears both
 * references. Serialization writes the feature as a reference and the values as compositions.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;
namespace CalreVik.Uml2
{
    /// <summary>
    /// Values an instance specification holds for one structural feature. The owning instance is
    /// the owner; the values are owned and join OwnedElement while the set is not empty.
    /// </summary>
    internal class __ImplSlot : __ImplElement, Slot
    {
        StructuralFeature _definingFeature;
        InstanceSpecification _owningInstance;
        MixedSet _value;
        internal __ImplSlot() { }
        public StructuralFeature DefiningFeature
        {
            get
            {
                return this._definingFeature;
            }
            set
            {
                this._definingFeature = value;
            }
        }
        public InstanceSpecification OwningInstance
        {
            get
            {
                return this._owningInstance;
            }
            set
            {
                // The setter goes through SetOwner so the cached field and the base owner always
                // change together.
                this.SetOwner(value);
            }
        }
        public MixedSet Value
        {
            get
            {
                if (this._value == null)
                {
                    this._value = CalreVik.Mof2.Collections.Create.MixedSet();
                    this._value.EmptinessChanged += new EmptinessStateChangeEventHandler(ValueECH);
                }
                return this._value;
            }
        }
        protected override void SetOwner(Element owner)
        {
            // An owner of any other kind leaves _owningInstance null, while the base still records
            // it as owner.
            this._owningInstance = owner as InstanceSpecification;
            base.SetOwner(owner);
        }
        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // The feature is compared by reference, and a matching feature is simply cleared.
            if (this._definingFeature == element)
            {
                this._definingFeature = null;
            }
            if (this._value != null)
            {
                // Remove is called for every deleted element, with no type check.
                this._value.Remove(element);
            }
        }
        private void ValueECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                this.OwnedElement.RemoveSubcollection(this._value);
            }
            else
            {
                this.OwnedElement.AddSubcollection(this._value);
            }
        }
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            if (this._definingFeature != null)
            {
                // The owning instance is not written here; only the feature reference and the
                // values are.
                serializer.WriteObjectReference("definingFeature", this._definingFeature);
            }
        }
        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            if (this._value != null)
            {
                serializer.SerializeCollection(this._value, "value", "ValueSpecification", true);
            }
        }
    }
}
