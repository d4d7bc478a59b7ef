#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// Conformance of one protocol state machine to another. Conformance may be applied to understand conformance between sub- and super-types.
	/// </summary>
	internal class __ImplProtocolConformance : __ImplDirectedRelationship
		, ProtocolConformance
	{
		#region Private Fields

		/// <summary>
		/// Both ends are plain references, and neither setter checks for null or for a machine
		/// conforming to itself.
		/// </summary>
		private ProtocolStateMachine _generalMachine;

		private ProtocolStateMachine _specificMachine;

		#endregion

		#region Constructors
        /// <summary>
        /// Holds only references; nothing is serialized from this class here.
        /// </summary>
        internal __ImplProtocolConformance() {}
		#endregion

		#region ProtocolConformance implementation
		/// The general type of the protocol conformance relationship. This is a required attribute.
		public ProtocolStateMachine GeneralMachine
		{
			get
			{
				return _generalMachine;
			}
			set
			{
				_generalMachine = value;
			}
		}
		
        /// The specific type of the protocol conformance relationship. This is a required attribute.
		public ProtocolStateMachine SpecificMachine
		{
			get
			{
				return _specificMachine;
			}
			set
			{
				_specificMachine = value;
			}
		}
		#endregion
	}
}
