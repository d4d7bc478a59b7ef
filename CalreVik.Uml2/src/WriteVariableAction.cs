/*
 * Extends VariableAction with one settable Value input pin.
 */
namespace CalreVik.Uml2
{
	using CalreVik.Xmi2;

	public interface WriteVariableAction :
		VariableAction
	{
		InputPin Value { get; set; }
	}
}
