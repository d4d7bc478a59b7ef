/*
 * A comment element with a settable text body and a Comment-typed Clone.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Comment : Element, ICloneable
	{
		string Body { get; set; }
		Comment Clone();
	}

	#endregion
}
