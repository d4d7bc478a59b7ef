
/*
 * Adds owned attributes, connectors, parts and roles to a classifier. Role links under Member when
 * first read; owned attributes link under Attribute, OwnedMember and Role, and owned connectors
 * under Feature and OwnedMember, but only while those sets hold elements, through their
 * EmptinessChanged handlers. Part is created on demand and linked nowhere.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal abstract class __ImplStructuredClassifier : __ImplClassifier, StructuredClassifier
   {
      MixedSet _ownedAttribute;
      MixedSet _ownedConnector;
      MixedSet _part;
      UnionSet _role;
      
      internal __ImplStructuredClassifier()
      {
      }
      
      public MixedSet OwnedAttribute
      {
         get
         {
            if (_ownedAttribute == null)
            {
               _ownedAttribute = Create.MixedSet();
               _ownedAttribute.EmptinessChanged += OwnedAttributeECH;
            }
            return _ownedAttribute;            
         }
      }
      
      public MixedSet OwnedConnector
      {
         get
         {
            if (_ownedConnector == null)
            {
               _ownedConnector = Create.MixedSet();
               _ownedConnector.EmptinessChanged += OwnedConnectorECH;
            }
            return _ownedConnector;            
         }
      }

      public MixedSet Part
      {
         get
         {
            if (_part == null)
            {
               _part = Create.MixedSet();
            }
            return _part;            
         }
      }
      
      public UnionSet Role
      {
         get
         {
            if (_role == null)
            {
               _role = Create.UnionSet();
               this.Member.AddSubcollection(_role);
            }
            return _role;            
         }
      }

      private void OwnedAttributeECH(Collection col, bool isEmpty)
      {
         // Reading Attribute and Role here may create them, which also builds their own links:
         // Attribute under Feature under Member, and Role under Member.
         if (isEmpty)
         {
            Attribute.RemoveSubcollection(_ownedAttribute);
            OwnedMember.RemoveSubcollection(_ownedAttribute);
            Role.RemoveSubcollection(_ownedAttribute);
         }
         else
         {
            // On the first owned attribute the set joins all three parent sets at once, and the
            // removal branch above undoes all three when it empties.
            Attribute.AddSubcollection(_ownedAttribute);
            OwnedMember.AddSubcollection(_ownedAttribute);
            Role.AddSubcollection(_ownedAttribute);
         }
      }

      private void OwnedConnectorECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
            // Connectors are linked as both features and owned members, so both links are made or
            // undone together.
            this.Feature.RemoveSubcollection(_ownedConnector);
            OwnedMember.RemoveSubcollection(_ownedConnector);
         }
         else
         {
            this.Feature.AddSubcollection(_ownedConnector);
            OwnedMember.AddSubcollection(_ownedConnector);
         }
      }

      // SERIALIZATION

      protected override void SerializeCompositions(Serializer serializer)
      {
         // Runs after the classifier and namespace compositions, and skips the connector set if it
         // was never read.
         base.SerializeCompositions(serializer);

         if (_ownedConnector != null)
         {
            serializer.SerializeCollection(_ownedConnector, "ownedConnector", "Connector", true);
         }
      }

   }
}
