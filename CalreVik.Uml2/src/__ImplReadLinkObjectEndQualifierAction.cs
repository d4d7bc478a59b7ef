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
	/// A ReadLinkObjectEndQualifierAction is an Action that navigates to the qualifier value(s) on a link object from a given linkEnd.
	/// Access to a qualifier value using a ReadLinkObjectEndQualifierAction is a more immediate mechanism than first navigating to the qualified object and then accessing its qualifier value.
	/// Note.
	/// Typically the object navigated from will be determined by an earlier action in the activity, e.g. an action that creates the object, or a navigation from a different Association or Link.
	/// </summary>
	internal class __ImplReadLinkObjectEndQualifierAction : __ImplAction
		, ReadLinkObjectEndQualifierAction
	{
		#region Private Fields

		/// <summary>
		/// The pins are plain references, not linked into the action's input or output sets.
		/// </summary>
		private InputPin _object;

		/// <summary>
		/// Not checked against the association end it belongs to.
		/// </summary>
		private Property _qualifier;

		private OutputPin _result;

		#endregion

		#region Constructors
        internal __ImplReadLinkObjectEndQualifierAction()
		{
		}
		#endregion

		#region ReadLinkObjectEndQualifierAction implementation
		/// The InputPin that provides the LinkObject to be navigated from, using the given Association.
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
		
        /// The Qualifier attribute representing the value that is to be navigated from the object to retrieve the related
        /// qualifier value on the object at that end of the Link.
		public Property Qualifier
		{
			get
			{
				return _qualifier;
			}
			set
			{
				_qualifier = value;
			}
		}
		
        /// The OutputPin on which the qualifier value is placed.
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
