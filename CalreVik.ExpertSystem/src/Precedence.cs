/*
 * Immutable link stating that one rule overrides another when both are active. Kind Replacement
 * also inhibits the overridden rule when the overriding one runs. Coupling Dependent takes the
 * overriding rule out of Expert's independent list, so it is reached only through the rule it
 * overrides. The shorter constructors default to plain precedence and independent coupling.
 */
namespace CalreVik.ExpertSystem
{
	public class Precedence
	{
		private Rule _overridingRule;
		private Rule _overridedRule;
		private PrecedenceKind _kind;
		private CouplingKind _coupling;

		public Precedence(Rule overridingRule, Rule overridedRule)
			: this(overridingRule, overridedRule, PrecedenceKind.Precedence, CouplingKind.Independent)
		{
		}

		public Precedence(Rule overridingRule, Rule overridedRule, PrecedenceKind kind)
			: this(overridingRule, overridedRule, kind, CouplingKind.Independent)
		{
		}

		public Precedence(Rule overridingRule, Rule overridedRule, PrecedenceKind kind, CouplingKind coupling)
		{
			_overridingRule = overridingRule;
			_overridedRule = overridedRule;
			_kind = kind;
			_coupling = coupling;
		}

		public CouplingKind Coupling
		{
			get
			{
				return _coupling;
			}
		}

		public PrecedenceKind Kind
		{
			get
			{
				return _kind;
			}
		}

		public Rule OverridedRule
		{
			get
			{
				return _overridedRule;
			}
		}

		public Rule OverridingRule
		{
			get
			{
				return _overridingRule;
			}
		}
	}
}
