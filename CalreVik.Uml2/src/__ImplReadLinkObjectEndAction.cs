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
	/// A ReadLinkObjectEndAction is an Action that navigates to an object on a link from a given linkEnd.
	/// NOTE -1	This is used in combination with a ReadLinkAction to navigate to one end of a link.
	/// The object containing the link end needs to be navigated to first using a read structural feature or similar action,
	/// or obtained from an action that creates a new object.
	/// </summary>
	internal class __ImplReadLinkObjectEndAction : __ImplAction
		, ReadLinkObjectEndAction
	{
		#region Private Fields

		/// <summary>
		/// None of the three references is checked or linked into the action's pin sets.
		/// </summary>
		private Property _end;

		private InputPin _object;

		private OutputPin _result;

		#endregion

		#region Constructors
        internal __ImplReadLinkObjectEndAction()
		{
		}
		#endregion

		#region ReadLinkObjectEndAction implementation
		/// The Property that is the association end at which objects are navigated to from link objects.
		public Property End
		{
			get
			{
				return _end;
			}
			set
			{
				_end = value;
			}
		}
		
        /// object [0..1] : The InputPin that provides the LinkObject to be navigated from, using the given Association.
		public InputPin Object
		{
			get
			{
				return _object;
			}
			set
			{
				_object = value;
			}
		}
		
        /// The OutputPin on which the object that is connected to the link object by the specified association end value is placed.
		public OutputPin Result
		{
			get
			{
				return _result;
			}
			set
			{
				_result = value;
			}
		}
		#endregion
	}
}
