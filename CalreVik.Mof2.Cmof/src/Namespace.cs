/*
 * A named element grouping members, owned members, owned rules and package imports, each exposed
 * through a get-only property.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	public interface Namespace : NamedElement
	{
		UnionSet Member { get; }

		UnionSet OwnedMember { get; }

		BasicSet OwnedRule { get; }

		BasicSet PackageImport { get; }
	}
}
