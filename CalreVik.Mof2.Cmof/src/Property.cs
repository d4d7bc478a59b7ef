/*
 * Declares the model contract for a property: a multiplicity-bearing structural feature that can
 * also be cloned. It carries links to its owning class and association, collections of the
 * properties it redefines or subsets, and flags that mark it as composite, derived or read-only.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Property : StructuralFeature, MultiplicityElement, ICloneable
	{
		#region Collections

		MixedSet RedefinedProperty { get; }

		MixedSet SubsettedProperty { get; }

		#endregion

		#region Properties

		Association Association { get; set; }

		Class Class { get; set; }

		string Default { get; set; }

		bool IsComposite { get; set; }

		bool IsDerived { get; set; }

		bool IsDerivedUnion { get; set; }

		bool IsReadOnly { get; set; }

		Property Opposite { get; }

		Association OwningAssociation { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// Returns a typed Property, alongside the object-returning ICloneable.Clone that
		/// implementers must also supply.
		/// </summary>
		Property Clone();

		#endregion
	}

	#endregion
}
