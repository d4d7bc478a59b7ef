/*
 * Whether an overriding rule only takes precedence or also inhibits the overridden rule.
 */
namespace CalreVik.ExpertSystem
{
	public enum PrecedenceKind
	{
		Precedence,
		Replacement
	}
}
