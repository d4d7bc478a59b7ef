/*
 * Multiplicity settings for a named element; Lower is a uint, so it can't go below zero, and
 * IsMultivalued is read-only.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface MultiplicityElement : NamedElement
	{
		#region Properties

		bool IsOrdered { get; set; }

		bool IsMultivalued { get; }

		bool IsUnique { get; set; }

		uint Lower { get; set; }

		UnlimitedNatural Upper { get; set; }

		#endregion
	}

	#endregion
}
