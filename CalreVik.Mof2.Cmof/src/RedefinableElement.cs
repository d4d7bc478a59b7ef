/*
 * A named element exposing the elements it redefines and its redefinition contexts, both as
 * read-only UnionSets.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface RedefinableElement : NamedElement
	{
		#region Collections

		UnionSet RedefinedElement { get; }

		UnionSet RedefinitionContext { get; }

		#endregion
	}

	#endregion
}
