/*
 * A named, cloneable literal with a settable Enumeration reference and a Clone typed as
 * EnumerationLiteral.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface EnumerationLiteral : NamedElement, ICloneable
	{
		#region Properties

		Enumeration Enumeration { get; set; }

		#endregion

		#region Methods

		EnumerationLiteral Clone();

		#endregion
	}

	#endregion
}
