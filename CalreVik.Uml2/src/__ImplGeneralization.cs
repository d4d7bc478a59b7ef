using CalreVik.Mof2.Collections;
using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    ///    &lt;p&gt;A generalization relationship indicates the specific relationship between
    ///    two Classifiers.  General is one Classifier, and Specific is another 
    ///    Classifier.  Where the General classifier is an abstraction over that of
    ///    the Specific classifier and represents a taxonomic relationship.
    internal class __ImplGeneralization :
        __ImplDirectedRelationship, Generalization
    {
        internal __ImplGeneralization()
        {
        }

        // General
        private SingleValueCollection _general;
        /// <summary>
        /// General is held in a single-value slot registered under Target the first time it is set.
        /// A null value keeps the slot registered.
        /// </summary>
        public Classifier General
        {
            get
            {
                return (_general != null) ? (Classifier)_general.Value : null;
            }
            set
            {
                if (_general == null)
                {
                    _general = new SingleValueCollection();
                    Target.AddSubcollection(_general);
                }
                _general.Value = value;
            }
        }

        // GeneralizationSet
        private MixedSet _generalizationSet;
        public MixedSet GeneralizationSet
        {
            get
            {
                if (_generalizationSet == null)
                {
                    _generalizationSet = Create.MixedSet();
                }
                return _generalizationSet;
            }
        }

        // IsSubstitutable
        private bool _isSubstitutable;
        public bool IsSubstitutable
        {
            get
            {
                return _isSubstitutable;
            }
            set
            {
                _isSubstitutable = value;
            }
        }

        // Specific
        private SingleValueCollection _specific;
        /// <summary>
        /// The setter goes through SetOwner, so the specific classifier is always the owner.
        /// </summary>
        public Classifier Specific
        {
            get
            {
                return (_specific != null) ? (Classifier)_specific.Value : null;
            }
            set
            {
                // A non-classifier value cannot reach this setter because of its type. Null clears
                // the owner.
                SetOwner(value);
            }
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);

            // Specific.  Cannot occur. Only one Classifier can be the specific item and it
            // 			shall be the owner.
            // General.
            if (_general != null && _general.Value == element)
                _general.Value = null;
            // GeneralizationSet.
            if (_generalizationSet != null)
                _generalizationSet.Remove(element);
        }

        protected override void SetOwner(Element owner)
        {
            // The specific property has no separate member variable, so handle it
            // when setting the owner.
            Classifier classifier = owner as Classifier;
            // The Source slot is created only for a real classifier, so setting null first leaves
            // no empty slot.
            if (classifier != null && _specific == null)
            {
                _specific = new SingleValueCollection();
                Source.AddSubcollection(_specific);
            }
            if (_specific != null)
                _specific.Value = classifier;
            base.SetOwner(owner);
        }

        protected override void SerializeAttributes(
            Serialization.Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            // IsSubstitutable.
            serializer.WritePropertyValue("isSubstitutable", _isSubstitutable);
            // General.
            if (_general != null && _general.Value != null)
            {
                serializer.WriteObjectReference("general", _general.Value);
            }
            // GeneralizationSet.
            if (_generalizationSet != null)
            {
                serializer.WriteCollectionReferences("generalizationSet", _generalizationSet);
            }
        }
    }
}
