/*
 * A namespace that is also packageable, with nested packages, owned types, merges and a settable
 * nesting package; its MixedSet OwnedMember hides the UnionSet one from Namespace.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Package : Namespace, PackageableElement
	{
		#region Collections

		BasicSet NestedPackage { get; }

		MixedSet OwnedMember { get; }

		NamedElementSet OwnedType { get; }

		MixedSet PackageMerge { get; }

		#endregion

		#region Properties

		Package NestingPackage { get; set; }

		#endregion
	}

	#endregion
}
