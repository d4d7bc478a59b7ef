
/*
 * Gives an accept-event action a Result set and a settable Trigger; the set is made in the
 * constructor and linked under the Output union from __ImplAction.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal class __ImplAcceptEventAction : __ImplAction, AcceptEventAction
   {
      MixedSet _result;
      Trigger _trigger;

      internal __ImplAcceptEventAction()
      {
         _result = Create.MixedSet();
         // _output already exists here because the base constructor runs first.
         _output.AddSubcollection(_result);
      }
      
      public MixedSet Result
      {
         get { return _result; }
      }
      
      public Trigger Trigger
      {
         get { return _trigger; }
         set { _trigger = value; }
      }
   }
}
