
/*
 * Types an accept-event action's trigger as a CallTrigger and adds a return-information output
 * pin; both Trigger properties share the one _trigger field.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal class __ImplAcceptCallAction : __ImplAcceptEventAction, AcceptCallAction
   {
      OutputPin _returnInformation;
      CallTrigger _trigger;

      internal __ImplAcceptCallAction()
      {
      }

 		 /// <summary>
 		 /// Calls through AcceptEventAction reach _trigger here; a trigger that is not a
 		 /// CallTrigger makes the cast throw InvalidCastException, while null passes.
 		 /// </summary>
 		 Trigger AcceptEventAction.Trigger
		 {
				get { return _trigger; }
				set { _trigger = (CallTrigger)value; }
		 }
		
      public OutputPin ReturnInformation
      {
         get { return _returnInformation; }
         set { _returnInformation = value; }
      }
      
      public new CallTrigger Trigger
      {
         get { return _trigger; }
         set { _trigger = value; }
      }
   }
}
