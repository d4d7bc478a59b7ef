/*
 * The base element contract, with an owned comment set, an owned element set and a read-only
 * owner, extended by NamedElement and Relationship.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Element
	{
		#region Collections

		BasicSet OwnedComment { get; }

		UnionSet OwnedElement { get; }

		#endregion

		#region Properties

		Element Owner { get; }
		
		#endregion
	}

	#endregion
}
