/*
 * Joins namespace and type into one contract, adding attribute, feature and general sets plus
 * queries for all features, all parents and conformance to another classifier.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Classifier : Namespace, Type
	{
		#region Collections

		UnionSet Attribute { get; }

		UnionSet Feature { get; }

		BasicSet General { get; }

		#endregion

		#region Methods

		BasicSet AllFeatures();

		BasicSet AllParents();

		bool ConformsTo(Classifier other);

		#endregion
	}

	#endregion
}
