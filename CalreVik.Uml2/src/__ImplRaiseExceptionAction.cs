#pragma warning disable 109

using System;
using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A RaiseExceptionAction causes an exception to occur by transferring the exception object given on its input pin to the innermost activity.
	/// </summary>
	internal class __ImplRaiseExceptionAction : __ImplAction
		, RaiseExceptionAction
	{
		#region Private Fields

		/// <summary>
		/// The pin is a plain reference, not added to the action's input set when assigned.
		/// </summary>
		private InputPin _exception;

		#endregion

		#region Constructors
        internal __ImplRaiseExceptionAction() {}
		#endregion

		#region RaiseExceptionAction implementation
		/// The InputPin whose value becomes the exception object raised by the RaiseExceptionAction.
		public InputPin Exception
		{
			get
			{
				return _exception;
			}
			set
			{
				_exception = value;
			}
		}
		#endregion
	}
}
