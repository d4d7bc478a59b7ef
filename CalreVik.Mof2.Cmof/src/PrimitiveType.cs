/*
 * A data type that only adds a Clone typed as PrimitiveType.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface PrimitiveType: DataType
	{
		#region Methods

		PrimitiveType Clone();

		#endregion
	}

	#endregion
}
