
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   /// <summary>
   /// Owned ends are also member ends, features and owned members; EndType and RelatedElement are
   /// derived from the member ends on each read.
   /// </summary>
   internal class __ImplAssociation : __ImplClassifier, Association
   {
      bool _isDerived;
      MixedSet _memberEnd;
      MixedSet _navigableOwnedEnd;
      MixedSet _ownedEnd;

      internal __ImplAssociation()
      {
      }

      public BasicSet EndType
      {
         get { return EndTypeOf(this); }
      }

      public bool IsDerived
      {
         get { return _isDerived; }
         set { _isDerived = value; }
      }

      /// <summary>
      /// Written as references, and in full: owned ends reach it through OwnedEnd.
      /// </summary>
      public MixedSet MemberEnd
      {
         get
         {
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

      /// <summary>
      /// The types of the member ends, each once, in end order; untyped ends add nothing. Shared
      /// with association classes, which do not derive from this class.
      /// </summary>
      internal static BasicSet EndTypeOf(Association association)
      {
         BasicSet endType = CalreVik.Mof2.Collections.Create.BasicSet();
         foreach (Property end in association.MemberEnd)
         {
            if (end.Type != null && !endType.Contains(end.Type))
            {
               endType.Add(end.Type);
            }
         }
         return endType;
      }

      protected override void DeleteAllReferencesToOnly(object element)
      {
         base.DeleteAllReferencesToOnly(element);
         if (element is Property)
         {
            if (_memberEnd != null) _memberEnd.Remove(element);
            if (_navigableOwnedEnd != null) _navigableOwnedEnd.Remove(element);
         }
      }


      // SERIALIZATION

      private void OwnedEndECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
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

      protected override void SerializeAttributes(Serializer serializer)
      {
         base.SerializeAttributes(serializer);

         if (_isDerived) serializer.WritePropertyValue("isDerived", _isDerived);

         if (_memberEnd != null)
         {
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
            serializer.SerializeCollection(_ownedEnd, "ownedEnd", "Property", true);
         }
      }
   }
}
