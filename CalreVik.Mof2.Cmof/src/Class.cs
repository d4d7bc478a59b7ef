/*
 * Declares a class as a classifier with owned attribute and operation sets, a superclass set, an
 * abstract flag and a Clone returning Class.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Class : Classifier
	{
		#region Collections

		NamedElementSet OwnedAttribute { get; }

		NamedElementSet OwnedOperation { get; }

		MixedSet SuperClass { get; }

		#endregion

		#region Properties

		bool IsAbstract { get; set; }

		#endregion

		#region Methods

		Class Clone();

		#endregion
	}

	#endregion
}
