/*
 * Models an extend relationship as a directed relationship. The extension use case is a source,
 * the extended use case a target and the condition an owned element; each is kept in a
 * single-value collection created on first assignment and attached to Source, Target or
 * OwnedElement. Extension locations live in a lazily built set with no such attachment. Reference
 * cleanup clears any slot that points at a deleted element and removes that element from the
 * locations. Serialization writes the extended case and the locations as references and the
 * condition as a nested Constraint.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal class __ImplExtend : __ImplDirectedRelationship, Extend
    {
        private SingleValueCollection _condition;
        private SingleValueCollection _extendedCase;
        private SingleValueCollection _extension;
        private MixedSet _extensionLocation;

        #region Constructors
        internal __ImplExtend()
            : base()
        {
        }
        #endregion


        #region Properties
        public Constraint Condition
        {
            get
            {
                return _condition != null ? (Constraint)_condition.Value : null;
            }
            set
            {
                // The collection is created and attached once, and later assignments, including
                // null, only change the value it holds.
                if (_condition == null)
                {
                    _condition = new SingleValueCollection();
                    OwnedElement.AddSubcollection(_condition);
                }
                _condition.Value = value;
            }
        }
        public UseCase ExtendedCase
        {
            get
            {
                return _extendedCase != null ? (UseCase)_extendedCase.Value : null;
            }
            set
            {
                if (_extendedCase == null)
                {
                    _extendedCase = new SingleValueCollection();
                    // Joining Target makes the extended case part of RelatedElement once Target
                    // becomes non-empty.
                    Target.AddSubcollection(_extendedCase);
                }
                _extendedCase.Value = value;
            }
        }
        public UseCase Extension
        {
            get
            {
                return _extension != null ? (UseCase)_extension.Value : null;
            }
            set
            {
                if (_extension == null)
                {
                    _extension = new SingleValueCollection();
                    Source.AddSubcollection(_extension);
                }
                _extension.Value = value;
            }
        }
        public MixedSet ExtensionLocation
        {
            get
            {
                if (_extensionLocation == null)
                {
                    // The set is created on first read and, unlike the single-value slots, is not
                    // linked to any derived collection.
                    _extensionLocation = Create.MixedSet();
                }
                return _extensionLocation;
            }
        }
        #endregion
        internal static void CloneProperties(Extend original, Extend clone)
        {
            throw new NotImplementedException();
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            if (_condition != null && _condition.Value == element)
            {
                _condition.Value = null;
            }
            if (_extendedCase != null && _extendedCase.Value == element)
            {
                _extendedCase.Value = null;
            }
            if (_extension != null && _extension.Value == element)
            {
                _extension.Value = null;
            }
            // The locations set exists only if it was ever read, so Remove runs only when the
            // field is non-null.
            if (_extensionLocation != null)
            {
                _extensionLocation.Remove(element);
            }
        }

        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            // The extended case is written only when one is set; the condition is written under
            // compositions instead, as an owned element.
            if (_extendedCase != null && _extendedCase.Value != null)
            {
                serializer.WriteObjectReference("extendedCase", _extendedCase.Value);
            }
            if (_extensionLocation != null)
            {
                serializer.WriteCollectionReferences("extensionLocation", _extensionLocation);
            }
        }

        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            if (_condition != null && _condition.Value != null)
            {
                serializer.SerializeObject(_condition.Value, "condition", "Constraint", true);
            }
        }
    }
}
