
/*
 * Adds the exception-handler set to executable nodes; the constructor makes it and links it under
 * OwnedElement after the base constructors have set up the node's other sets.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal class __ImplExecutableNode : __ImplActivityNode, ExecutableNode
   {
      MixedSet _handler;

      internal __ImplExecutableNode()
      {
         _handler = Create.MixedSet();
         OwnedElement.AddSubcollection(_handler);
      }
      
      public MixedSet Handler
      {
         get { return _handler; }
      }
   }
}
