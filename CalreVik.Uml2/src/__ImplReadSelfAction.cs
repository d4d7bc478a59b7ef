#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A ReadSelfAction retrieves the context object of the execution.
	/// </summary>
	internal class __ImplReadSelfAction : __ImplAction
		, ReadSelfAction
	{
		#region Private Fields

		/// <summary>
		/// Result is a plain reference, not added to the action's output set.
		/// </summary>
		private OutputPin _result;

		#endregion

		#region Constructors
        internal __ImplReadSelfAction() {}
		#endregion

		#region ReadSelfAction implementation
		/// The context object on which the action is executing.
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
