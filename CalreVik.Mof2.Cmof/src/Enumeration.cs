/*
 * An enumeration data type that keeps its literals in OwnedLiteral and has a Clone typed as
 * Enumeration.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Enumeration: DataType
	{
		#region Collections

		BasicSet OwnedLiteral { get; }

		#endregion

		#region Methods

		Enumeration Clone();

		#endregion
	}

	#endregion
}
