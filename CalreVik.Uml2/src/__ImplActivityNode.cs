
/*
 * Holds an activity node's edges and group memberships; every set is made eagerly in the
 * constructor, and the partition and interruptible-region sets are linked as subcollections of
 * InGroup.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal abstract class __ImplActivityNode : __ImplRedefinableElement, ActivityNode
   {
      Activity _activity;
      MixedSet _incoming;
      MixedSet _inGroup;
      MixedSet _inPartition;
      StructuredActivityNode _inStructuredNode;
      MixedSet _interruptibleRegion;
      MixedSet _outgoing;

      internal __ImplActivityNode()
      {
         _outgoing = Create.MixedSet();
         _incoming = Create.MixedSet();
         _inGroup = Create.MixedSet();
         _inPartition = Create.MixedSet();
         _interruptibleRegion = Create.MixedSet();
         // Incoming and Outgoing stay unlinked; only the two group kinds feed InGroup, so a new
         // group kind needs its own AddSubcollection call here.
         _inGroup.AddSubcollection(_inPartition);
         _inGroup.AddSubcollection(_interruptibleRegion);
      }
      
      /// <summary>
      /// Activity and InStructuredNode are bare references: setting them links nothing and updates
      /// no back-reference.
      /// </summary>
      public Activity Activity
      {
         get { return _activity; }
         set { _activity = value; }
      }      
      
      public MixedSet Incoming
      {
         get { return _incoming; }
      }
      
      public MixedSet InGroup
      {
         get { return _inGroup; }
      }
      
      public MixedSet InPartition
      {
         get { return _inPartition; }
      }
      
      public StructuredActivityNode InStructuredNode
      {
         get { return _inStructuredNode; }
         set { _inStructuredNode = value; }
      }
      
      public MixedSet InterruptibleRegion
      {
         get { return _interruptibleRegion; }
      }

      public MixedSet Outgoing
      {
         get { return _outgoing; }
      }
   }
}
