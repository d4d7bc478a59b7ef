/*
 * A typed, multiplicity-bearing, cloneable parameter with a settable Operation link and a Clone
 * typed as Parameter.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Parameter : MultiplicityElement, TypedElement, ICloneable
	{
		Operation Operation { get; set; }

		#region Methods

		Parameter Clone();

		#endregion
	}

	#endregion
}
