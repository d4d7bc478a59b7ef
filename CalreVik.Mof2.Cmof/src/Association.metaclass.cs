/*
 * Implements the association metaclass as a classifier that also acts as a relationship, keeping
 * its member ends, owned ends, related elements and end types in linked collections. The
 * constructor registers the owned ends inside the member, feature and owned-member sets it
 * inherits, so an added end appears in each of those views. Clone copies the derived flag, name,
 * comments, rules and imports, then deep-copies each owned end.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using System;
   using CalreVik.Mof2.Collections;

   internal class __ImplAssociation : __ImplClassifier, Association, Relationship, System.ICloneable
   {
      UnionSet Relationship.RelatedElement { get { return _relatedElement; } }

      NamedElementSet Association.OwnedEnd { get { return _ownedEnd; } }

      NamedElementSet Association.MemberEnd { get { return _memberEnd; } }

      bool Association.IsDerived { get { return _isDerived; } set { _isDerived = value; } }

      CalreVik.Mof2.Collections.UnionSet Association.EndType { get { return _endType; } }

      object ICloneable.Clone()
      {
         return Clone();
      }

      public Association Clone()
      {
         __ImplAssociation clone_ = new __ImplAssociation();
         clone_._isDerived = _isDerived;
         clone_.Name = Name;
         __ImplElement.CloneProperties(this, clone_);
         __ImplNamespace.CloneProperties(this, clone_);
         // Each copied end gets its OwningAssociation pointed at the clone, so the copy does not
         // refer back to the source association.
         foreach (Property ownedEnd in _ownedEnd)
         {
            Property clone_ownedEnd = ownedEnd.Clone();
            clone_._ownedEnd.Add(clone_ownedEnd);
            clone_ownedEnd.OwningAssociation = clone_;
         }


         return clone_;
      }

      internal __ImplAssociation()
         : base()
      {
         _relatedElement = CalreVik.Mof2.Collections.Create.UnionSet();
         _memberEnd = CalreVik.Mof2.Collections.Create.NamedElementSet();
         _ownedEnd = CalreVik.Mof2.Collections.Create.NamedElementSet();
         _endType = CalreVik.Mof2.Collections.Create.UnionSet();
         // Owned ends are registered under member ends, and member ends under the inherited member
         // set, which the base constructors must already have created.
         _member.AddSubcollection(_memberEnd);
         _memberEnd.AddSubcollection(_ownedEnd);
         _feature.AddSubcollection(_ownedEnd);
         _ownedMember.AddSubcollection(_ownedEnd);
         _relatedElement.AddSubcollection(_endType);
      }

      #region Metadata Implementation
      protected CalreVik.Mof2.Collections.UnionSet _endType;
      bool _isDerived;
      protected NamedElementSet _memberEnd;
      protected NamedElementSet _ownedEnd;
      protected CalreVik.Mof2.Collections.UnionSet _relatedElement;
      #endregion
   }
}
