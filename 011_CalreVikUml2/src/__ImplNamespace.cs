
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal abstract class __ImplNamespace : __ImplNamedElement, Namespace
   {
      MixedSet _elementImport;
      UnionSet _member;
      UnionSet _ownedMember;
      MixedSet _ownedRule;
      MixedSet _packageImport;
      
      internal __ImplNamespace()
      {
      }

      /// <summary>
      /// Each lazy set here hooks an emptiness handler when created, so it joins its union only
      /// while it holds items.
      /// </summary>
      public MixedSet ElementImport
      {
         get
         {
            if (_elementImport == null)
            {
               _elementImport = Create.MixedSet();
               _elementImport.EmptinessChanged += ElementImportECH;
            } 
            return _elementImport;            
         }
      }
      
      public UnionSet Member
      {
         get
         {
            if (_member == null)
            {
               _member = Create.UnionSet();               
            } 
            return _member;            
         }
      }
      
      /// <summary>
      /// Creating OwnedMember also creates Member, and links the new set into both OwnedElement and
      /// Member.
      /// </summary>
      public UnionSet OwnedMember
      {
         get
         {
            if (_ownedMember == null)
            {
               _ownedMember = Create.UnionSet(); 
               OwnedElement.AddSubcollection(_ownedMember);
               Member.AddSubcollection(_ownedMember);
            }
            return _ownedMember;            
         }
      }
      
      public MixedSet OwnedRule
      {
         get
         {
            if (_ownedRule == null)
            {
               _ownedRule = Create.MixedSet();
               _ownedRule.EmptinessChanged += OwnedRuleECH;
            }
            return _ownedRule;            
         }
      }
      
      public MixedSet PackageImport
      {
         get
         {
            if (_packageImport == null)
            {
               _packageImport = Create.MixedSet();
               _packageImport.EmptinessChanged += PackageImportECH;
            }
            return _packageImport;            
         }
      }


      // SERIALIZATION

      private void ElementImportECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
            OwnedElement.RemoveSubcollection(_elementImport);
         }
         else
         {
            OwnedElement.AddSubcollection(_elementImport);
         }
      }

      /// <summary>
      /// Rules are owned members, so they also reach OwnedElement and Member through OwnedMember.
      /// </summary>
      private void OwnedRuleECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
            OwnedMember.RemoveSubcollection(_ownedRule);
         }
         else
         {
            OwnedMember.AddSubcollection(_ownedRule);
         }
      }

      private void PackageImportECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
            OwnedElement.RemoveSubcollection(_packageImport);
         }
         else
         {
            OwnedElement.AddSubcollection(_packageImport);
         }
      }

      protected override void SerializeCompositions(Serializer serializer)
      {
         base.SerializeCompositions(serializer);

         // Sets never read are still null and are skipped; a created but empty set is still passed
         // to the serializer.
         if (_elementImport != null)
         {
            serializer.SerializeCollection(_elementImport, "elementImport", "ElementImport", true);
         }

         if (_ownedRule != null)
         {
            serializer.SerializeCollection(_ownedRule, "ownedRule", "Constraint", true);
         }

         if (_packageImport != null)
         {
            serializer.SerializeCollection(_packageImport, "packageImport", "PackageImport", true);
         }
      }
   }
   
	
}
