/*
 * Links an including use case to an added use case through two single-value collections, created
 * on first need and attached to the relationship's Source and Target views. IncludingCase is only
 * ever stored through SetOwner, so setting that property and setting the owner follow the same
 * path. On deletion, either end that matches the deleted element is set to null. Serialization
 * writes only the addition reference.
 */
using CalreVik.Mof2.Collections;
using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    ///    An Include relationship defines that one UseCase (the base) incorporates the
    ///    behavior as defined for another UseCase (the addition).
    internal class __ImplInclude :
        __ImplDirectedRelationship, Include
    {
        internal __ImplInclude()
        {
        }

        // Addition
        private SingleValueCollection _addition;
        public UseCase Addition
        {
            get
            {
                return (_addition != null) ? (UseCase)_addition.Value : null;
            }
            set
            {
                if (_addition == null)
                {
                    _addition = new SingleValueCollection();
                    // Attached to Target only on the first set; later sets, including null, just
                    // replace the value in the same collection.
                    Target.AddSubcollection(_addition);
                }
                _addition.Value = value;
            }
        }

        // IncludingCase
        private SingleValueCollection _includingCase;
        public UseCase IncludingCase
        {
            get
            {
                return (_includingCase != null) ? (UseCase)_includingCase.Value : null;
            }
            set
            {
                // Routing through SetOwner keeps the including case and the base owner in step.
                SetOwner(value);
            }
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);

            if (_addition != null && _addition.Value == element)
                _addition.Value = null;
            if (_includingCase != null && _includingCase.Value == element)
                _includingCase.Value = null;
        }

        protected override void SetOwner(Element owner)
        {
            // The includingCase property has no separate member variable, so handle it
            // when setting the owner.
            UseCase useCase = owner as UseCase;
            // An owner that is not a UseCase never creates the collection; but if the collection
            // already exists, the as-cast yields null and the value is reset to null. For example,
            // re-owning the Include by a non-use-case element clears IncludingCase.
            if (useCase != null && _includingCase == null)
            {
                _includingCase = new SingleValueCollection();
                Source.AddSubcollection(_includingCase);
            }
            if (_includingCase != null)
                _includingCase.Value = useCase;
            base.SetOwner(owner);
        }

        protected override void SerializeAttributes(
            Serialization.Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            // Addition.
            if (_addition != null && _addition.Value != null)
            {
                serializer.WriteObjectReference("addition", _addition.Value);
            }
        }
    }
}
