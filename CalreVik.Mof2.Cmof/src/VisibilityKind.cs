/*
 * Two visibility values; the @ prefix lets C# keywords serve as names, and default(VisibilityKind)
 * is @public.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Enumerations

	public enum VisibilityKind
	{
		@public = 0,
		@private = 1,
	}

	#endregion
}
