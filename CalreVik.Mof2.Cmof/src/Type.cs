/*
 * A packageable, cloneable element with a settable Package; classifiers inherit ICloneable through
 * it.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Type : PackageableElement, ICloneable
	{
		#region Properties

		Package Package { get; set; }

		#endregion
	}

	#endregion
}
