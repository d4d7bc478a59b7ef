/*
 * A redefinable element that also exposes the classifiers featuring it as a UnionSet.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface Feature : RedefinableElement
	{
		#region Collections

		UnionSet FeaturingClassifier { get; }

		#endregion
	}

	#endregion
}
