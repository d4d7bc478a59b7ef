/*
 * Holds a use case's extends, extension points and includes as lazily created owned sets, and its
 * subjects as a plain reference set. Each owned set subscribes to its own emptiness event when it
 * is created. The handler adds the set to OwnedMember as a subcollection when the set gains its
 * first element, and removes it when the set empties, so OwnedMember reads through only the sets
 * that hold something. Serialization writes subjects as references and the three owned sets as
 * nested compositions.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    /// <summary>
    /// Extends, includes and extension points are owned members; subjects are only referenced.
    /// </summary>
    internal class __ImplUseCase
        : __ImplBehavioredClassifier, UseCase
    {
        MixedSet _extend;
        MixedSet _extensionPoint;
        MixedSet _include;
        Classifier _owningClassifier;
        MixedSet _subject;

        internal __ImplUseCase()
        {
        }

        public MixedSet Extend
        {
            get
            {
                if (_extend == null)
                {
                    _extend = CalreVik.Mof2.Collections.Create.MixedSet();
                    // The handler is attached only here, when the set is created, so OwnedMember
                    // follows this set for the object's whole life.
                    _extend.EmptinessChanged += ExtendECH;
                }
                return _extend;
            }
        }

        public MixedSet ExtensionPoint
        {
            get
            {
                if (_extensionPoint == null)
                {
                    _extensionPoint = CalreVik.Mof2.Collections.Create.MixedSet();
                    _extensionPoint.EmptinessChanged += ExtensionPointECH;
                }
                return _extensionPoint;
            }
        }

        public MixedSet Include
        {
            get
            {
                if (_include == null)
                {
                    _include = CalreVik.Mof2.Collections.Create.MixedSet();
                    _include.EmptinessChanged += IncludeECH;
                }
                return _include;
            }
        }

        /// <summary>
        /// The classifier whose OwnedUseCase holds this use case. Setting it also sets the owner
        /// and namespace.
        /// </summary>
        internal Classifier OwningClassifier
        {
            get { return _owningClassifier; }
            set
            {
                // Writes the fields directly rather than going through SetOwner, so the owning
                // classifier, namespace and owner always get the same value, null included.
                _owningClassifier = value;
                _namespace = value;
                _owner = value;
            }
        }

        public MixedSet Subject
        {
            get
            {
                if (_subject == null)
                {
                    _subject = CalreVik.Mof2.Collections.Create.MixedSet();
                }
                return _subject;
            }
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // Only a classifier can be a subject, so any other element skips the lookup; the owned
            // sets are not searched here.
            if (_subject != null && element is Classifier)
            {
                _subject.Remove(element);
            }
        }

        /// <summary>
        /// A non-classifier owner clears the owning classifier before the base records the owner.
        /// </summary>
        protected override void SetOwner(Element owner)
        {
            // A classifier owner becomes the owning classifier. Any other owner, or null, makes
            // the cast yield null, so a stale classifier never outlives a change of owner.
            _owningClassifier = owner as Classifier;
            base.SetOwner(owner);
        }

        void ExtendECH(Collection col, bool isEmpty)
        {
            // isEmpty is true on the last removal and false on the first add. For example, adding
            // two extends raises one event with false, and removing both raises one event with
            // true.
            if (isEmpty)
            {
                OwnedMember.RemoveSubcollection(_extend);
            }
            else
            {
                OwnedMember.AddSubcollection(_extend);
            }
        }

        void ExtensionPointECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                // Same pattern as for extends: the extension points appear in OwnedMember only
                // while the set is non-empty.
                OwnedMember.RemoveSubcollection(_extensionPoint);
            }
            else
            {
                OwnedMember.AddSubcollection(_extensionPoint);
            }
        }

        void IncludeECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                // Same pattern again for includes.
                OwnedMember.RemoveSubcollection(_include);
            }
            else
            {
                OwnedMember.AddSubcollection(_include);
            }
        }

        #region Serialization support

        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);

            // Subjects are only referenced, so they go out as an attribute holding references; the
            // owned sets are written with the compositions.
            if (_subject != null)
            {
                serializer.WriteCollectionReferences("subject", _subject);
            }
        }

        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);

            // Each owned set is written as nested elements under its own tag and type name. A set
            // that was never read is null and writes nothing.
            if (_extend != null)
            {
                serializer.SerializeCollection(_extend, "extend", "Extend", true);
            }

            if (_extensionPoint != null)
            {
                serializer.SerializeCollection(_extensionPoint, "extensionPoint", "ExtensionPoint", true);
            }

            if (_include != null)
            {
                serializer.SerializeCollection(_include, "include", "Include", true);
            }
        }

        #endregion
    }
}
