#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A ReadStructuralFeatureAction retrieves the values of a StructuralFeature.
	/// </summary>
	internal class __ImplReadStructuralFeatureAction : __ImplStructuralFeatureAction
		, ReadStructuralFeatureAction
	{
		#region Private Fields

		/// <summary>
		/// Result is a plain reference, not added to the action's output set.
		/// </summary>
		private OutputPin _result;

		#endregion

		#region Constructors
        internal __ImplReadStructuralFeatureAction() {}
		#endregion

		#region ReadStructuralFeatureAction implementation
		/// The OutputPin on which the values of the StructuralFeature are placed.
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
