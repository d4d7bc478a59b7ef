#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;
namespace CalreVik.Uml2
{
	/// <summary>
	/// A ProtocolStateMachine supports the definition of a protocol state machine. A protocol state machine specifies a set of
	/// valid states on a Classifier instance and the operations that are available for calling at each state.
	/// Transitions define the pre-conditions and post-conditions for the initiation and completion of each operation.
	/// A classifier may have exactly one protocol state machine at highest level, which is mapped to the classifier by
	/// means of the attribute protocol.
	/// However, to partition a state space into orthogonal regions, a protocol state machine may contain composite states
	/// that contain one or more protocol state regions.
	/// Note that a protocol state machine is permitted to specify protocol for composite classifiers as well as simple classifiers.
	/// A protocol state machine and its regions must not have entry, exit, doActivity behaviors, or submachine
	/// state references, and must not own method state behaviors, i.e. they all must be empty.
	/// In addition, the protocol state machine must own one and only one Protocol state machine conformance
	/// association.
	/// </summary>
	internal class __ImplProtocolStateMachine : __ImplStateMachine
		, ProtocolStateMachine
	{
		#region Private Fields

		private MixedSet _conformance;

		#endregion

		#region Constructors
        /// <summary>
        /// Conformances are linked into OwnedElement, so adding one here also makes it an owned
        /// element of the machine.
        /// </summary>
        internal __ImplProtocolStateMachine()
		{
			_conformance = Create.MixedSet();

			// The set is linked here, before the base class serializes or walks its owned
			// elements.
			OwnedElement.AddSubcollection(_conformance);
		}
		#endregion

		#region ProtocolStateMachine implementation
		/// Conformance of one protocol state machine to another. Conformance may be applied to understand conformance between
		/// sub- and super-types.
		public MixedSet Conformance
		{
			get
			{
				return _conformance;
			}
		}
		#endregion
	}
}
