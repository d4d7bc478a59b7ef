
/*
 * Base for actions: the constructor builds the input and output unions and the local pre- and
 * postcondition sets, and links all four under OwnedElement; Context and Effect are plain stored
 * values.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal abstract class __ImplAction : __ImplExecutableNode, Action
   {
      Classifier _context;
      string _effect;
      /// <summary>
      /// Protected so subclasses can link their own pin sets under it, as __ImplAcceptEventAction
      /// does with its Result.
      /// </summary>
      protected UnionSet _input;
      MixedSet _localPostcondition;
      MixedSet _localPrecondition;
      protected UnionSet _output;

      internal __ImplAction()
      {
         _input = Create.UnionSet();
         _output = Create.UnionSet();
         _localPrecondition = Create.MixedSet();
         _localPostcondition = Create.MixedSet();
         // Linked in the constructor, so these four stay under OwnedElement whether empty or not,
         // unlike the classifier sets that are linked only while non-empty.
         OwnedElement.AddSubcollection(_input);
         OwnedElement.AddSubcollection(_output);
         OwnedElement.AddSubcollection(_localPrecondition);
         OwnedElement.AddSubcollection(_localPostcondition);
      }
      
      public Classifier Context
      {
         get { return _context; }
         set { _context = value; }
      }
      
      public string Effect
      {
         get { return _effect; }
         set { _effect = value; }
      }
      
      public UnionSet Input
      {
         get { return _input; }
      }
      
      public MixedSet LocalPostcondition
      {
         get { return _localPostcondition; }
      }
      
      public MixedSet LocalPrecondition
      {
         get { return _localPrecondition; }
      }
      
      public UnionSet Output
      {
         get { return _output; }
      }
   }
}
