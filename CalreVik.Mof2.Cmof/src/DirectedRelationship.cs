/*
 * A relationship split into source and target collections, each exposed read-only as a UnionSet.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface DirectedRelationship : Relationship
	{
		#region Collections

		UnionSet Source { get; }

		UnionSet Target { get; }

		#endregion
	}

	#endregion
}
