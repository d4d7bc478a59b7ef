#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A region can either be an orthogonal part of either a composite state or a StateMachine.
	/// It can contain states and transitions.
	/// </summary>
	internal class __ImplRegion : __ImplRedefinableElement
		, Region
	{
		#region Private Fields

		private Region _extendedRegion;

		private Classifier _redefinitionContext;

		private MixedSet _subvertex;

		private MixedSet _transitions;

		#endregion

		#region Constructors
        /// <summary>
        /// Vertices and transitions are both linked into OwnedElement, so each item added to either
        /// set also becomes an owned element of the region.
        /// </summary>
        internal __ImplRegion()
		{
			_subvertex = Create.MixedSet();
			_transitions = Create.MixedSet();

			OwnedElement.AddSubcollection(_subvertex);
			OwnedElement.AddSubcollection(_transitions);
		}
		#endregion

		#region Region implementation
		/// The Region of which this is an extension. Specifies the parent region that is extended by this region.
		public Region ExtendedRegion
		{
			get
			{
				return _extendedRegion;
			}
			set
			{
				_extendedRegion = value;
			}
		}
		
        /// The Classifier in which context this Region is redefined, if any.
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
		
        /// Subvertices (states and pseudostates) of the region.
		public MixedSet Subvertex
		{
			get
			{
				return _subvertex;
			}
		}
		
        /// The set of Transitions owned by the Region.
		public MixedSet Transitions
		{
			get
			{
				return _transitions;
			}
		}
		#endregion
	}
}
