/*
 * Gives a class the association ends it needs as an association class. MemberEnd and
 * NavigableOwnedEnd are plain lazily created sets. OwnedEnd is hooked to its emptiness event so
 * its handler can link it into MemberEnd, Feature and OwnedMember. EndType and RelatedElement are
 * computed on each read through __ImplAssociation. Referenced ends are serialized as attributes
 * and owned ends as compositions.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    /// <summary>
    /// Builds on the Class implementation and repeats the association ends of __ImplAssociation,
    /// with the same links: owned ends are also member ends, features and owned members.
    /// </summary>
    internal class __ImplAssociationClass
        : __ImplClass, AssociationClass
    {
        bool _isDerived;
        MixedSet _memberEnd;
        MixedSet _navigableOwnedEnd;
        MixedSet _ownedEnd;

        internal __ImplAssociationClass()
        {
        }

        public BasicSet EndType
        {
            // This is computed by the shared static helper of __ImplAssociation from this object
            // and is not stored.
            get { return __ImplAssociation.EndTypeOf(this); }
        }

        public bool IsDerived
        {
            get { return _isDerived; }
            set { _isDerived = value; }
        }

        public MixedSet MemberEnd
        {
            get
            {
                // The set is created empty with no handler, so owned ends appear in it only
                // through the subcollection added in OwnedEndECH.
                if (_memberEnd == null)
                {
                    _memberEnd = CalreVik.Mof2.Collections.Create.MixedSet();
                }
                return _memberEnd;
            }
        }

        public MixedSet NavigableOwnedEnd
        {
            get
            {
                // Nothing in this class adds to this set or links it to another set.
                if (_navigableOwnedEnd == null)
                {
                    _navigableOwnedEnd = CalreVik.Mof2.Collections.Create.MixedSet();
                }
                return _navigableOwnedEnd;
            }
        }

        public MixedSet OwnedEnd
        {
            get
            {
                if (_ownedEnd == null)
                {
                    _ownedEnd = CalreVik.Mof2.Collections.Create.MixedSet();
                    _ownedEnd.EmptinessChanged += OwnedEndECH;
                }
                return _ownedEnd;
            }
        }

        /// <summary>
        /// A new union over the end types on each read.
        /// </summary>
        public UnionSet RelatedElement
        {
            get
            {
                UnionSet relatedElement = CalreVik.Mof2.Collections.Create.UnionSet();
                relatedElement.AddSubcollection(EndType);
                return relatedElement;
            }
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // Only Property elements are removed, and only from the two sets that hold references;
            // OwnedEnd is not touched here.
            if (element is Property)
            {
                if (_memberEnd != null) _memberEnd.Remove(element);
                if (_navigableOwnedEnd != null) _navigableOwnedEnd.Remove(element);
            }
        }

        void OwnedEndECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                // Reading MemberEnd here creates it if it does not yet exist, so the first owned
                // end also brings MemberEnd into being.
                MemberEnd.RemoveSubcollection(_ownedEnd);
                Feature.RemoveSubcollection(_ownedEnd);
                OwnedMember.RemoveSubcollection(_ownedEnd);
            }
            else
            {
                MemberEnd.AddSubcollection(_ownedEnd);
                Feature.AddSubcollection(_ownedEnd);
                OwnedMember.AddSubcollection(_ownedEnd);
            }
        }

        #region Serialization support

        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);

            // isDerived is written only when true, since false is the default of the field.
            if (_isDerived)
            {
                serializer.WritePropertyValue("isDerived", _isDerived);
            }

            if (_memberEnd != null)
            {
                // Both reference sets are written whenever they were ever read, even if they are
                // empty.
                serializer.WriteCollectionReferences("memberEnd", _memberEnd);
            }

            if (_navigableOwnedEnd != null)
            {
                serializer.WriteCollectionReferences("navigableOwnedEnd", _navigableOwnedEnd);
            }
        }

        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);

            if (_ownedEnd != null)
            {
                // Owned ends are serialized with the type name Property, after whatever the base
                // writes.
                serializer.SerializeCollection(_ownedEnd, "ownedEnd", "Property", true);
            }
        }

        #endregion
    }
}
