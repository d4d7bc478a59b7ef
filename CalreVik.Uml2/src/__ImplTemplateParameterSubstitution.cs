using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;
namespace CalreVik.Uml2
{
    /// <summary>
    /// Maps one formal parameter to its actuals. The owned actual is also an actual and an owned
    /// element; the owning template binding is the owner.
    /// </summary>
    internal class __ImplTemplateParameterSubstitution : __ImplElement, TemplateParameterSubstitution
    {
        MixedSet _actual;
        TemplateParameter _formal;
        SingleValueCollection _ownedActual;
        TemplateBinding _templateBinding;
        internal __ImplTemplateParameterSubstitution() { }
        public MixedSet Actual
        {
            get
            {
                if (this._actual == null)
                {
                    this._actual = CalreVik.Mof2.Collections.Create.MixedSet();
                }
                return this._actual;
            }
        }
        public TemplateParameter Formal
        {
            get
            {
                return this._formal;
            }
            set
            {
                this._formal = value;
            }
        }
        /// <summary>
        /// The holder joins Actual and OwnedElement the first time the property is set.
        /// </summary>
        public ParameterableElement OwnedActual
        {
            get
            {
                return this._ownedActual != null ? (ParameterableElement)this._ownedActual.Value : null;
            }
            set
            {
                if (this._ownedActual == null)
                {
                    this._ownedActual = new SingleValueCollection();
                    this.Actual.AddSubcollection(this._ownedActual);
                    this.OwnedElement.AddSubcollection(this._ownedActual);
                }
                this._ownedActual.Value = value;
            }
        }
        public TemplateBinding TemplateBinding
        {
            get
            {
                return this._templateBinding;
            }
            set
            {
                this.SetOwner(value);
            }
        }
        protected override void SetOwner(Element owner)
        {
            this._templateBinding = owner as TemplateBinding;
            base.SetOwner(owner);
        }
        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            if (this._formal == element)
            {
                this._formal = null;
            }
            // Removing from Actual also empties the owned actual holder when it held the element.
            if (this._actual != null)
            {
                this._actual.Remove(element);
            }
        }
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            if (this._formal != null)
            {
                serializer.WriteObjectReference("formal", this._formal);
            }
            // Only the actuals held directly are written as references; the owned one is written
            // as content.
            if (this._actual != null)
            {
                serializer.WriteSerializableCollectionReferences("actual", this._actual);
            }
        }
        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            if (this._ownedActual != null && this._ownedActual.Value != null)
            {
                serializer.SerializeObject(this._ownedActual.Value, "ownedActual", "ParameterableElement", true);
            }
        }
    }
}
