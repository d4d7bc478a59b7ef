/*
 * Implements a property: its multiplicity bounds and flags, type, default, and links to a class or
 * association. Redefined and subsetted properties are kept in sets created per instance, and the
 * owning association sits in a lazily created single-value holder joined to the featuring
 * classifiers. Setting Class or OwningAssociation also sets the namespace, and OwningAssociation
 * overwrites Association, so the order in which CloneProperties assigns these decides which owner
 * a clone ends up with.
 */
using System;

using CalreVik.Mof2.Collections;

namespace CalreVik.Mof2.Cmof
{
    internal class __ImplProperty : __ImplStructuralFeature, Property
    {
        internal __ImplProperty()
        {
            // A new property starts with multiplicity 1..1, a single value, until the bounds are
            // set.
            _lower = 1;
            _upper = 1;
            _redefinedProperty = Collections.Create.MixedSet();
            _subsettedProperty = Collections.Create.MixedSet();
            // Only the redefined set is joined to the inherited redefined-element collection; the
            // subsetted set stands alone.
            _redefinedElement.AddSubcollection(_redefinedProperty);
        }

        UnlimitedNatural MultiplicityElement.Upper
        {
            get { return _upper; }
            set { _upper = value; }
        }

        Type TypedElement.Type
        {
            get { return _type; }
            set { _type = value; }
        }

        MixedSet Property.SubsettedProperty
        {
            get { return _subsettedProperty; }
        }

        MixedSet Property.RedefinedProperty
        {
            get { return _redefinedProperty; }
        }

        Association Property.OwningAssociation
        {
            get { return _owningAssociation == null ? null : (Association)_owningAssociation.Value; }
            set 
            {
                // Created and joined to the featuring classifiers only on the first assignment;
                // until then the getter returns null.
                if (_owningAssociation == null)
                {
                    _owningAssociation = new SingleValueCollection();
                    _featuringClassifier.AddSubcollection(_owningAssociation);
                }

                _owningAssociation.Value = value;
                // The owning association also becomes the association and the namespace, replacing
                // any class set as namespace earlier.
                _association = value;
                _namespace = value;
            }
        }

        /// <summary>
        /// The other end of a binary association; null when the association does not have exactly
        /// two member ends.
        /// </summary>
        Property Property.Opposite
        {
            get
            {
                if (_association == null || _association.MemberEnd.Count != 2)
                    return null;
                // Example: with member ends [a, b], reading Opposite on a finds first equal to
                // itself and returns b, while reading it on b returns a.
                Property first = (Property)_association.MemberEnd[0];
                return first != this ? first : (Property)_association.MemberEnd[1];
            }
        }

        uint MultiplicityElement.Lower
        {
            get { return _lower; }
            set { _lower = value; }
        }

        bool Property.IsReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; }
        }

        bool MultiplicityElement.IsUnique
        {
            get { return _isUnique; }
            set { _isUnique = value; }
        }

        bool MultiplicityElement.IsOrdered
        {
            get { return _isOrdered; }
            set { _isOrdered = value; }
        }

        bool MultiplicityElement.IsMultivalued
        {
            // Example: upper 1 gives false and upper 2 gives true; the lower bound plays no part.
            get { return _upper > 1; }
        }

        bool Property.IsDerivedUnion
        {
            get { return _isDerivedUnion; }
            set { _isDerivedUnion = value; }
        }

        bool Property.IsDerived
        {
            get { return _isDerived; }
            set { _isDerived = value; }
        }

        bool Property.IsComposite
        {
            get { return _isComposite; }
            set { _isComposite = value; }
        }

        string Property.Default
        {
            get { return _default; }
            set { _default = value; }
        }

        Class Property.Class
        {
            get { return _class; }
            set { _class = value;
                  _namespace = value; }
        }

        Association Property.Association
        {
            get { return _association; }
            set { _association = value; }
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Comments and multiplicity properties are copied first, then the property's own properties,
        /// then the name.
        /// </summary>
        public Property Clone()
        {
            // A fresh instance starts with its own empty redefined and subsetted sets, which
            // CloneProperties fills.
            __ImplProperty result = new __ImplProperty();

            __ImplElement.CloneProperties(this, result);
            __ImplMultiplicityElement.CloneProperties(this, result);
            CloneProperties(this, result);
            result.Name = Name;

            return result;
        }

        internal static void CloneProperties(Property source, Property target)
        {
            // Class is assigned after Association, and OwningAssociation after both, so a source
            // with an owning association leaves the target's association and namespace equal to
            // it, and otherwise the namespace ends as the source's class, null included.
            target.Association = source.Association;
            target.Class = source.Class;
            target.Default = source.Default;
            target.IsComposite = source.IsComposite;
            target.IsDerived = source.IsDerived;
            target.IsDerivedUnion = source.IsDerivedUnion;
            target.IsReadOnly = source.IsReadOnly;
            // A null owning association is not assigned, as that would clear the Association and
            // the namespace just copied.
            if (source.OwningAssociation != null)
                target.OwningAssociation = source.OwningAssociation;

            // The target's own sets receive the same elements one by one, so clone and source
            // share the referenced properties but not the sets; elements already in the target are
            // not removed.
            foreach (object o in source.RedefinedProperty)
                target.RedefinedProperty.Add(o);

            foreach (object o in source.SubsettedProperty)
                target.SubsettedProperty.Add(o);

            target.Type = source.Type;
        }

        private Association _association;
        private Class _class;
        private string _default;
        private bool _isComposite;
        private bool _isDerived;
        private bool _isDerivedUnion;
        private bool _isOrdered;
        private bool _isReadOnly;
        private bool _isUnique;
        private uint _lower;
        /// <summary>
        /// Null until OwningAssociation is first assigned.
        /// </summary>
        private SingleValueCollection _owningAssociation;
        protected MixedSet _redefinedProperty;
        protected MixedSet _subsettedProperty;
        private Type _type;
        private UnlimitedNatural _upper;
    }
}
