/*
 * Defines a two-value merge kind enum and a directed relationship linking a merged package to a
 * merging package.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Enumerations

	public enum PackageMergeKind
	{
		extend = 0,
		define = 1,
	}

	#endregion

	#region Interface

	public interface PackageMerge : DirectedRelationship
	{
		#region Properties

		Package MergedPackage { get; set; }

		Package MergingPackage { get; set; }

		#endregion
	}

	#endregion
}
