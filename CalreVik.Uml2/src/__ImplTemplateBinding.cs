/*
 * Links a templateable element to a template signature. The bound element and the signature each
 * sit in a single-value slot registered once with Source or Target from
 * __ImplDirectedRelationship, so later changes only replace the slot's value. The substitutions
 * are a lazily created set that its emptiness handler adds to and removes from OwnedElement. The
 * signature is serialized as a reference and the substitutions as compositions; the bound element
 * is not written here.
 */
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    /// <summary>
    /// Binds the bound element, its owner and source, to the target signature through owned
    /// parameter substitutions.
    /// </summary>
    internal class __ImplTemplateBinding :
        __ImplDirectedRelationship, TemplateBinding
    {
        internal __ImplTemplateBinding()
        {
        }

        // BoundElement
        private SingleValueCollection _boundElement;
        /// <summary>
        /// The setter goes through SetOwner, so the bound element is always the owner.
        /// </summary>
        public TemplateableElement BoundElement
        {
            get
            {
                return (_boundElement != null) ? (TemplateableElement)_boundElement.Value : null;
            }
            set
            {
                SetOwner(value);
            }
        }

        // ParameterSubstitution
        private MixedSet _parameterSubstitution;
        public MixedSet ParameterSubstitution
        {
            get
            {
                // The set is created on first read, and it joins OwnedElement only after the
                // handler reports it non-empty.
                if (_parameterSubstitution == null)
                {
                    _parameterSubstitution = CalreVik.Mof2.Collections.Create.MixedSet();
                    _parameterSubstitution.EmptinessChanged += ParameterSubstitutionECH;
                }
                return _parameterSubstitution;
            }
        }

        // Signature
        private SingleValueCollection _signature;
        /// <summary>
        /// Held in a single-value slot registered under Target the first time it is set.
        /// </summary>
        public TemplateSignature Signature
        {
            get
            {
                return (_signature != null) ? (TemplateSignature)_signature.Value : null;
            }
            set
            {
                // Setting null before any signature has been set still creates and links the slot.
                if (_signature == null)
                {
                    _signature = new SingleValueCollection();
                    Target.AddSubcollection(_signature);
                }
                _signature.Value = value;
            }
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // BoundElement is the owner and is not cleared here.
            if (_signature != null && _signature.Value == element)
                _signature.Value = null;
        }

        protected override void SetOwner(Element owner)
        {
            TemplateableElement boundElement = owner as TemplateableElement;
            // There are three cases. A TemplateableElement owner makes and links the Source slot
            // once. A different owner with an existing slot sets its value to null. A different
            // owner with no slot is ignored here.
            if (boundElement != null && _boundElement == null)
            {
                _boundElement = new SingleValueCollection();
                Source.AddSubcollection(_boundElement);
            }
            if (_boundElement != null)
                _boundElement.Value = boundElement;
            // The base owner is set last, whichever branch ran.
            base.SetOwner(owner);
        }

        private void ParameterSubstitutionECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                // Substitutions are owned elements only, and they join no other union here.
                OwnedElement.RemoveSubcollection(_parameterSubstitution);
            }
            else
            {
                OwnedElement.AddSubcollection(_parameterSubstitution);
            }
        }

        protected override void SerializeAttributes(
            Serialization.Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            // Only a set signature is written; an empty slot is skipped.
            if (_signature != null && _signature.Value != null)
            {
                serializer.WriteObjectReference("signature", _signature.Value);
            }
        }

        protected override void SerializeCompositions(
            Serialization.Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            if (_parameterSubstitution != null)
            {
                // Substitutions are written with the type name TemplateParameterSubstitution,
                // after the base compositions.
                serializer.SerializeCollection(_parameterSubstitution, "parameterSubstitution", "TemplateParameterSubstitution", true);
            }
        }
    }
}
