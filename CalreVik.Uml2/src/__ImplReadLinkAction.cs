#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A ReadLinkAction is a LinkAction that retrieves objects or data values from a link.
	/// </summary>
	internal class __ImplReadLinkAction : __ImplLinkAction
		, ReadLinkAction
	{
		#region Private Fields

		/// <summary>
		/// Result is a plain reference, not added to the action's output set.
		/// </summary>
		private OutputPin _result;

		#endregion

		#region Constructors
        internal __ImplReadLinkAction() {}
		#endregion

		#region ReadLinkAction implementation
		/// Refers to the OutputPin to which results from traversing the link are placed.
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
