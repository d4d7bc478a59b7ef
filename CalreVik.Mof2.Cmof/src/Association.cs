/*
 * Declares the association contract: a classifier that is also a relationship, with member, owned
 * and end-type sets, a derived flag and a typed Clone.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Association : Classifier, Relationship
	{
		#region Collections

		NamedElementSet MemberEnd { get; }

		NamedElementSet OwnedEnd { get; }

		UnionSet EndType { get; }

		#endregion

		#region Properties

		bool IsDerived { get; set; }

		#endregion

		#region Methods

		Association Clone();

		#endregion
	}

	#endregion
}
