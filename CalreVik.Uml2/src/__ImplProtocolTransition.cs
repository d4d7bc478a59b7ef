#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A protocol transition is a kind of transition. It specifies legal transitions between states of a ProtocolStateMachine.
	/// The triggers of a protocol transition may only be CallTriggers.
	/// </summary>
	internal class __ImplProtocolTransition : __ImplTransition
		, ProtocolTransition
	{
		#region Private Fields

		/// <summary>
		/// Pre- and postconditions are plain references, not linked into any owned collection, so
		/// setting them does not add them to OwnedElement.
		/// </summary>
		private Constraint _postCondition;

		private Constraint _preCondition;

		private MixedSet _referred;

		#endregion

		#region Constructors
        /// <summary>
        /// Referred is created up front but, unlike other owned sets, is linked into no parent
        /// collection.
        /// </summary>
        internal __ImplProtocolTransition()
		{
			_referred = Create.MixedSet();
		}
		#endregion

		#region ProtocolTransition implementation
		/// A condition that will be true immediately after the completing transitions of an operation.
		public Constraint PostCondition
		{
			get
			{
				return _postCondition;
			}
			set
			{
				_postCondition = value;
			}
		}
		
        /// A condition that will be satisfied immediately before the starting transitions of an operation.
		public Constraint PreCondition
		{
			get
			{
				return _preCondition;
			}
			set
			{
				_preCondition = value;
			}
		}
		
        /// The set of operations referred in the post condition and precondition of this ProtocolTransition. This does not include
        /// operations of the owning StateMachine, which are implicitly referenced by user-defined constraints and behaviors.
		public MixedSet Referred
		{
			get
			{
				return _referred;
			}
		}
		#endregion
	}
}
