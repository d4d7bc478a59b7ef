using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	/// <summary>
	/// Classifier whose instances are identified only by their value.
	/// </summary>
	public interface DataType : Classifier
	{
	}

	#endregion
}
