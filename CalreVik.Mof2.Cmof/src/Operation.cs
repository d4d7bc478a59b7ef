/*
 * A typed, multiplicity-bearing operation with parameter, precondition, postcondition,
 * redefinition and raised-exception sets, a body condition constraint, a Class link and a query
 * flag.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Operation : MultiplicityElement, TypedElement, ICloneable
	{
		#region Collections

		BasicSet FormalParameter { get; }

		BasicSet OwnedParameter { get; }

		BasicSet Postcondition { get; }

		BasicSet Precondition { get; }

		BasicSet RedefinedOperation { get; }

		BasicSet RaisedException { get; }

		#endregion

		#region Properties

		Constraint BodyCondition { get; set; }

		Class Class { get; set; }

		bool IsQuery { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// Declared alongside the inherited ICloneable.Clone, so an implementer must provide both,
		/// as the Constraint implementation does for its own pair.
		/// </summary>
		Operation Clone();

		#endregion
	}

	#endregion
}
