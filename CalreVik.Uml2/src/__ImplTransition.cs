#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A Transition is an element that defines a directed relationship between two vertices.
	/// </summary>
	internal class __ImplTransition : __ImplRedefinableElement
		, Transition
	{
		#region Private Fields

		/// <summary>
		/// The container is a plain reference and is not kept in step with the region's Transitions
		/// set.
		/// </summary>
		private Region _container;

		private Activity _effect;

		private Constraint _guard;

		/// <summary>
		/// Left at the enum's default value until it is set.
		/// </summary>
		private TransitionKind _kind;

		private Transition _redefinedTransition;

		private Classifier _redefinitionContext;

		/// <summary>
		/// Source and target are plain references, and setting them does not update the vertices'
		/// own transition lists.
		/// </summary>
		private Vertex _source;

		private Vertex _target;

		private MixedSet _trigger;

		#endregion

		#region Constructors
        /// <summary>
        /// Only the trigger set is created; source, target, guard and effect start as null.
        /// </summary>
        internal __ImplTransition()
		{
			_trigger = Create.MixedSet();
		}
		#endregion

		#region Transition implementation
		/// If the container is a Region in a StateMachine, it is the container of this transition, otherwise it is undefined.
		public Region Container
		{
			get
			{
				return _container;
			}
			set
			{
				_container = value;
			}
		}
		
        /// Specifies an optional behavior to be performed when the transition fires.
		public Activity Effect
		{
			get
			{
				return _effect;
			}
			set
			{
				_effect = value;
			}
		}
		
        /// Guard of the transition.
		public Constraint Guard
		{
			get
			{
				return _guard;
			}
			set
			{
				_guard = value;
			}
		}
		
        /// Indicates the precise type of the transition.
		public TransitionKind Kind
		{
			get
			{
				return _kind;
			}
			set
			{
				_kind = value;
			}
		}
		
        /// The Transition that is redefined by this Transition.
		public Transition RedefinedTransition
		{
			get
			{
				return _redefinedTransition;
			}
			set
			{
				_redefinedTransition = value;
			}
		}
		
        /// The Classifier in which context this Transition is redefined, if any.
		public Classifier RedefinitionContext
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
		
        /// Indicates the source vertex of the transition.
		public Vertex Source
		{
			get
			{
				return _source;
			}
			set
			{
				_source = value;
			}
		}
		
        /// Designates the target vertex that is reached when the transition is taken.
		public Vertex Target
		{
			get
			{
				return _target;
			}
			set
			{
				_target = value;
			}
		}
		
        /// Designates the triggering mechanism that will a cause a transition to be taken if its guards are satisfied.
		public MixedSet Trigger
		{
			get
			{
				return _trigger;
			}
		}
		#endregion
	}
}
