#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A SendSignalAction is an InvocationAction that creates a request for an asynchronous communication from the executing object to the target.
	/// Reception of a signal may trigger a transition in a state machine, such that it changes states and/or performs some actions in response to the communication.
	/// The requestor does not wait for completion of the transition and resumes execution immediately after the signal has been sent.
	/// </summary>
	internal class __ImplSendSignalAction : __ImplInvocationAction
		, SendSignalAction
	{
		#region Private Fields

		private Signal _signal;

		/// <summary>
		/// The target is a plain reference, not added to the action's input set.
		/// </summary>
		private InputPin _target;

		#endregion

		#region Constructors
        internal __ImplSendSignalAction() {}
		#endregion

		#region SendSignalAction implementation
		/// The signal that is to be sent to the target object.
		public Signal Signal
		{
			get
			{
				return _signal;
			}
			set
			{
				_signal = value;
			}
		}
		
        /// The InputPin that provides a reference to the target object to which the request message is sent.
		public InputPin Target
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
		#endregion
	}
}
