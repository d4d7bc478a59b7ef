/*
 * Whether a precedence also removes its overriding rule from independent evaluation.
 */
namespace CalreVik.ExpertSystem
{
	public enum CouplingKind
	{
		Dependent,
		Independent
	}
}
