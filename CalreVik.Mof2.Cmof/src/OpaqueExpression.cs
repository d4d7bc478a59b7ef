/*
 * A value specification whose content is a body string in a given language, both settable, with a
 * Clone typed as OpaqueExpression.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface OpaqueExpression : ValueSpecification
	{
		#region Properties

		string Body { get; set; }

		string Language { get; set; }

		#endregion

		#region Methods

		OpaqueExpression Clone();

		#endregion
	}

	#endregion
}
