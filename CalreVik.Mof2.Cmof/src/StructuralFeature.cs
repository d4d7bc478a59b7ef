using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	/// <summary>
	/// Feature that has a type, such as a property.
	/// </summary>
	public interface StructuralFeature : Feature, TypedElement
	{
	}

	#endregion
}
