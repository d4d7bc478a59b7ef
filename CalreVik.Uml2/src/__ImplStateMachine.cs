#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A state machine can be used to model the behavior of a part of a system.
	/// StateMachines can also be used for modeling protocols. Behaviors are sequences of state transitions describing the dynamic view. These transitions are triggered by the receipt of event occurrences.
	/// In response to an event instance a state transition can occur, and the machine can perform an action in response to the transition.
	/// </summary>
	internal class __ImplStateMachine : __ImplBehavior
		, StateMachine
	{
		#region Private Fields

		private MixedSet _connectionPoint;

		/// <summary>
		/// A plain reference with no check against a machine extending itself.
		/// </summary>
		private StateMachine _extendedStateMachine;

		private BehavioredClassifier _redefinitionContext;

		private MixedSet _region;

		#endregion

		#region Constructors
        /// <summary>
        /// Regions and connection points are both linked into OwnedMember, so either set's items
        /// appear there as members.
        /// </summary>
        internal __ImplStateMachine()
		{
			_region = Create.MixedSet();
			_connectionPoint = Create.MixedSet();

			OwnedMember.AddSubcollection(_region);
			OwnedMember.AddSubcollection(_connectionPoint);
		}
		#endregion

		#region StateMachine implementation
		/// ownedMember / member.
		public MixedSet ConnectionPoint
		{
			get
			{
				return _connectionPoint;
			}
		}
		
        /// The StateMachine that is the generalization of this StateMachine.
		public StateMachine ExtendedStateMachine
		{
			get
			{
				return _extendedStateMachine;
			}
			set
			{
				_extendedStateMachine = value;
			}
		}
		
        /// The BehavioredClassifier in which context this StateMachine is redefined, if any.
		public BehavioredClassifier RedefinitionContext
		{
			get
			{
				return _redefinitionContext;
			}
			set
			{
				_redefinitionContext = value;
			}
		}
		
        /// ownedMember / member. Top regions
		public MixedSet Region
		{
			// Top-level regions only; nested regions belong to states, not to this set.
			get
			{
				return _region;
			}
		}
		#endregion
	}
}
