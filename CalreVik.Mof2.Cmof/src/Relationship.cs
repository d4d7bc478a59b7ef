/*
 * An element that relates others, listing them read-only in RelatedElement.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Relationship : Element
	{
		#region Collections

		UnionSet RelatedElement { get; }

		#endregion
	}

	#endregion
}
