using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	/// <summary>
	/// Named element that a package can own directly.
	/// </summary>
	public interface PackageableElement : NamedElement
	{
	}

	#endregion
}
