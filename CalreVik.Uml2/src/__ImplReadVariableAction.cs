#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A ReadVariableAction retrieves the values of a variable.
	/// </summary>
	internal class __ImplReadVariableAction : __ImplVariableAction
		, ReadVariableAction
	{
		#region Private Fields

		/// <summary>
		/// Result is a plain reference, not added to the action's output set.
		/// </summary>
		private OutputPin _result;

		#endregion

		#region Constructors
        internal __ImplReadVariableAction() {}
		#endregion

		#region ReadVariableAction implementation
		/// The OutputPin on which the value of the variable is placed.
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
