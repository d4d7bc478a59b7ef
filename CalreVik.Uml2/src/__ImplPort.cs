#pragma warning disable 109

using CalreVik.Mof2.Collections;
using CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A port is a property of a classifier that specifies a distinct interaction point between
	/// the classifier and its environment or between the (behavior of the) classifier and its internal parts.
	/// Ports are connected to properties of the owning classifier by connectors through which requests can be made to invoke
	/// BehavioralFeatures. Ports may also specify the services a classifier provides (offers) to its environment, as well as
	/// the services that a classifier expects (requires) of its environment. A port may specify the signals that a statemachine
	/// can receive and send.
	/// </summary>
	internal class __ImplPort : __ImplProperty
		, Port
	{
		#region Private Fields

		private bool _isBehavior;

		private bool _isService;

		private ProtocolStateMachine _protocol;

		private MixedSet _provided;

		private MixedSet _redefinedPort;

		private MixedSet _required;

		#endregion

		#region Constructors
        /// <summary>
        /// Service ports are the default, which is why serialization writes isService only when it
        /// has been turned off.
        /// </summary>
        internal __ImplPort()
		{
				_isService = true;
		}
		#endregion

		#region Port implementation
		/// A flag indicating whether this port specifies a set of behavioral features that define a required or provided service.
		public bool IsBehavior
		{
			get
			{
				return _isBehavior;
			}
			set
			{
				_isBehavior = value;
			}
		}
		
        /// A flag indicating whether this port is a service port; that is, it specifies a distribution boundary, which means that its
        /// owning classifier owns the communication paths to its parts (if any).
		public bool IsService
		{
			get
			{
				return _isService;
			}
			set
			{
				_isService = value;
			}
		}
		
        /// Optional specification of the interactions (and their ordering) that a connected classifier offers via this port.
        /// If no protocol state machine is associated with a port, then it places no constraint on the calling sequence of the
        /// BehavioralFeatures offered via that port.
        public ProtocolStateMachine Protocol
		{
			get
			{
				return _protocol;
			}
			set
			{
				_protocol = value;
			}
		}
		
        /// The complete set of BehavioralFeatures and Receptions offered by the owning classifier via this port. A derived union.
		public MixedSet Provided
		{
			get
			{
				// Created on first read, so a port whose provided set is never touched keeps this
				// field null.
				if (_provided == null)
				{
					_provided = Create.MixedSet();
				}
				return _provided;
			}
		}
		
        /// The Ports that are redefined by this port. A port may redefine any other port. If a port redefines other ports, it
        /// must have the same number of redefined ports as the containing Class and each corresponding redefined port owned
        /// by the Class.
		public MixedSet RedefinedPort
		{
			get
			{
				// Created lazily, and the handler is attached once, here at creation, so it never
				// fires twice for one set.
				if (_redefinedPort == null)
				{
					_redefinedPort = Create.MixedSet();
					_redefinedPort.EmptinessChanged += new EmptinessStateChangeEventHandler(RedefinedPortECH);
				}
				return _redefinedPort;
			}
		}
		
        /// The complete set of BehavioralFeatures required from the environment of an owning classifier by this port. A derived
        /// union.
		public MixedSet Required
		{
			get
			{
				if (_required == null)
				{
					_required = Create.MixedSet();
				}
				return _required;
			}
		}
		#endregion

		#region EventHandling & Change propagation
		/// <summary>
		/// Keeps RedefinedElement in step with this set: it is linked in only while it holds items
		/// and unlinked again once it empties.
		/// </summary>
		private void RedefinedPortECH(Collection col, bool isEmpty)
		{
			if (isEmpty)
			{
				RedefinedElement.RemoveSubcollection(_redefinedPort);
			}
			else
			{
				RedefinedElement.AddSubcollection(_redefinedPort);
			}
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Writes only values that differ from the defaults: isBehavior only when true, isService
		/// only when false.
		/// </summary>
		protected override void SerializeAttributes(MetaSerializer.Serializer serializer)
		{
			base.SerializeAttributes(serializer);

			if (_isBehavior)
			{
				serializer.WritePropertyValue("isBehavior", true);
			}
			if (!_isService)
			{
				serializer.WritePropertyValue("isService", false);
			}
			// Derived Property - Not Serialized:  provided
			if (_redefinedPort != null)
			{
				serializer.WriteCollectionReferences("redefinedPort", _redefinedPort);
			}
			// Derived Property - Not Serialized:  required
		}
		#endregion
	}
}
