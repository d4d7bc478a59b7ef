/*
 * A value specification made of an operand set and a settable symbol string.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Expression : ValueSpecification
	{
		BasicSet Operand { get; }
		string Symbol { get; set; }
	}

	#endregion
}
