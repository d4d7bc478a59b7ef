#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A SendObjectAction is an InvocationAction that transmits an object (containing a request) to the target object.
	/// When an object is sent, the requestor also transmits control to the target object.
	/// The requestor can proceed to its next action only after control is returned to it from the target object.
	/// </summary>
	internal class __ImplSendObjectAction : __ImplInvocationAction
		, SendObjectAction
	{
		#region Private Fields

		/// <summary>
		/// Request and target are plain references, not added to the action's input set.
		/// </summary>
		private InputPin _request;

		private InputPin _target;

		#endregion

		#region Constructors
        internal __ImplSendObjectAction() {}
		#endregion

		#region SendObjectAction implementation
		/// The InputPin that gives the object to be passed in the transmission, the request.
		public InputPin Request
		{
			get
			{
				return _request;
			}
			set
			{
				_request = value;
			}
		}
		
        /// The InputPin that gives the object to which the request should be transmitted.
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
