/*
 * Gives an element a settable name plus a read-only qualified name and namespace, and joins it to
 * the Xmi2 INamedElement contract.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface NamedElement : Element, INamedElement
	{
		#region Properties

		string Name { get; set; }

		string QualifiedName { get; }

		Namespace Namespace { get; }

		#endregion
	}

	#endregion
}
