/*
 * A named element whose settable Type property links it to a Type.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface TypedElement : NamedElement
	{
		#region Properties

		Type Type { get; set; }

		#endregion
	}

	#endregion
}
