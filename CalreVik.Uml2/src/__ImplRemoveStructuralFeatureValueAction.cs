#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A RemoveStructuralFeatureValue action removes a value from a StructuralFeature.
	/// </summary>
	internal class __ImplRemoveStructuralFeatureValueAction : __ImplWriteStructuralFeatureAction
		, RemoveStructuralFeatureValueAction
	{
		#region Constructors
        /// <summary>
        /// No state of its own; everything comes from the write structural feature action base.
        /// </summary>
        internal __ImplRemoveStructuralFeatureValueAction() {}
		#endregion
	}
}
