using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	/// <summary>
	/// Element that specifies a value, such as an expression; it can be cloned.
	/// </summary>
	public interface ValueSpecification : Element, ICloneable
	{
	}

	#endregion
}
