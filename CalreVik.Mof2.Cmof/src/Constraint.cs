/*
 * A named constraint over a set of elements, with a settable namespace, a read-only context and a
 * settable specification value.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Constraint : NamedElement, ICloneable
	{
		BasicSet ConstrainedElement { get; }

		Namespace Context { get; }
		Namespace Namespace { get; set; }

		ValueSpecification Specification { get; set; }

		Constraint Clone();
	}

	#endregion
}
