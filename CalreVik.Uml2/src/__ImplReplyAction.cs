#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A ReplyAction accepts a set of return values and a value corresponding to reply information from a previously executed
	/// AcceptCallAction and transmits them back to the party that invoked the call.
	/// </summary>
	internal class __ImplReplyAction : __ImplAction
		, ReplyAction
	{
		#region Private Fields

		/// <summary>
		/// A plain reference, not checked.
		/// </summary>
		private CallTrigger _replyToCall;

		private MixedSet _replyValue;

		private InputPin _returnInformation;

		#endregion

		#region Constructors
        /// <summary>
        /// Reply values are linked into the inherited _input set, so each reply pin is also an
        /// input of the action; ReturnInformation is not linked.
        /// </summary>
        internal __ImplReplyAction()
		{
			_replyValue = Create.MixedSet();

			_input.AddSubcollection(_replyValue);
		}
		#endregion

		#region ReplyAction implementation
		/// The CallEvent returned from a previously executed AcceptCallAction.
		/// Kind of : CallTrigger
		public CallTrigger ReplyToCall
		{
			get
			{
				return _replyToCall;
			}
			set
			{
				_replyToCall = value;
			}
		}
		
        /// The values to return.
		public MixedSet ReplyValue
		{
			get
			{
				return _replyValue;
			}
		}
		
        /// The returnInformation argument from a previously executed AcceptCallAction.
		public InputPin ReturnInformation
		{
			get
			{
				return _returnInformation;
			}
			set
			{
				_returnInformation = value;
			}
		}
		#endregion
	}
}
