/*
 * Runs a forward-chaining loop over registered rules. AddRule puts each rule in both the full list
 * and the independent list; a dependent precedence later drops its overriding rule from the
 * independent list. Each step scans the independent rules in insertion order and takes the first
 * active one. It then follows precedences to the deepest active overriding rule, runs that rule,
 * and inhibits it and any replaced rules. Process repeats until no rule is active or the limit is
 * reached, while Parameters and AssignParameters walk rule members marked with ParameterAttribute
 * by reflection.
 */
using System;
using System.Collections;
using System.Reflection;

namespace CalreVik.ExpertSystem
{
	[ExpertSystemInformation("Base expert system", "Empty expert system, base class for other expert systems.", false)]
	public class Expert
	{
		/// <summary>
		/// Process stops after this many executions even if rules are still active.
		/// </summary>
		private const int SAFETY_LIMIT = 100000;
		private Environment _env;
		private ArrayList _parameters;
		private PrecedenceCollection _precedences;
		private RuleCollection _replacedRules;
		private RuleCollection _rules;
		private RuleCollection _independentRules;

		public Expert(Environment environment)
		{
			_env = environment;
			_env.SetExpert(this);
			_independentRules = new RuleCollection();
			_rules = new RuleCollection();
			_replacedRules = new RuleCollection();
			_precedences = new PrecedenceCollection();
		}

		/// <summary>
		/// Each read rebuilds the list; _parameters exists only during this getter and is reset in
		/// finally. A parameter marked on several rules appears once per rule.
		/// </summary>
		public ParameterDescriptor[] Parameters
		{
			get
			{
				_parameters = new ArrayList();
				try
				{
					LookForParametersInRules(new AlgorithmAction(CollectParameterDescriptor));
					return (ParameterDescriptor[])_parameters.ToArray(typeof(ParameterDescriptor));
				}
				finally
				{
					_parameters = null;
				}
			}
		}

		/// <summary>
		/// The order of AddRule calls is the order in which GetActiveRule evaluates candidates.
		/// </summary>
		public void AddRule(Rule rule)
		{
			_rules.Add(rule);
			_independentRules.Add(rule);
		}

		public void AddPrecedence(Precedence precedence)
		{
			_precedences.Add(precedence);
			if (precedence.Coupling == CouplingKind.Dependent)
			{
				// Rules must be added before a dependent precedence that names them; otherwise
				// Remove finds nothing and the later AddRule leaves the rule independent.
				_independentRules.Remove(precedence.OverridingRule); // a rule with dependent coupling cannot be independent
			}
		}

		private void AssignParameter(Rule r, MemberInfo mi, ParameterAttribute p)
		{
			// Writes the parameter string into the member of that name, so the member must accept
			// a string. A missing optional parameter writes null, and a missing required one
			// throws from GetParameter.
			r.GetType().InvokeMember(
				mi.Name,
				BindingFlags.SetField | BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.Instance,
				null,
				r,
				new object[] { _env.GetParameter(p.Descriptor.Name, p.Descriptor.IsRequired) });
		}

		public void AssignParameters()
		{
			LookForParametersInRules(new AlgorithmAction(AssignParameter));
		}

		private void CollectParameterDescriptor(Rule r, MemberInfo mi, ParameterAttribute p)
		{
			_parameters.Add(p.Descriptor);
		}

		private delegate void AlgorithmAction(Rule r, MemberInfo mi, ParameterAttribute p);

		private void LookForParametersInRules(AlgorithmAction action)
		{
			foreach (Rule rule in _rules)
			{
				// A null filter returns every public instance field and property, inherited ones
				// included.
				MemberInfo[] members = rule.GetType().FindMembers(MemberTypes.Field | MemberTypes.Property, BindingFlags.Instance | BindingFlags.Public, null, null);
				for (int idx = 0, len = members.Length; idx < len; idx++)
				{
					MemberInfo mi = members[idx];
					object[] paramAttributes = mi.GetCustomAttributes(typeof(ParameterAttribute), true);
					if (paramAttributes.Length > 0)
					{
						ParameterAttribute param = (ParameterAttribute)paramAttributes[0];
						if (param.Descriptor.Name == null)
						{
							// An unnamed attribute takes the member name, written back into its
							// descriptor. For example, [Parameter(true)] on a field Limit looks up
							// "Limit".
							param.Descriptor.Name = mi.Name;
						}
						action(rule, mi, param);
					}
				}
			}
		}

		public Rule ExecuteNextRule()
		{
			Rule rule;
			// Cleared first because GetOverridingRule fills this list while the rule is chosen.
			_replacedRules.Clear();
			rule = GetActiveRule();
			if (rule != null)
			{
				try
				{
					if (_env.VerboseLevel >= 1)
					{
						Console.WriteLine("* Executing rule: " + rule.ToString());
					}
					// PerformExecution inhibits the rule in the state it was chosen in before
					// Execute runs.
					rule.PerformExecution(_env);
				}
				finally
				{
					// Replaced rules are inhibited against the environment after Execute, in
					// whatever current elements the rule left, and also when Execute throws.
					for (int idx = 0; idx < _replacedRules.Count; idx++)
					{
						Rule replacedRule = _replacedRules[idx];
						replacedRule.InhibitInState(_env);
					}
					_replacedRules.Clear();
				}
			}

			// Null means no rule was active; Process stops on it.
			return rule;
		}

		private Rule GetActiveRule()
		{
			Rule retValue = null;
			// The first active candidate wins; later ones are not evaluated in this step.
			for (int idx = 0; retValue == null && idx < this._independentRules.Count; idx++)
			{
				Rule candidate = _independentRules[idx];
				if (candidate.EvaluateActivation(_env))
				{
					if (_env.VerboseLevel >= 2)
					{
						Console.WriteLine("  Evaluated rule: " + candidate.ToString() + "; ACTIVE");
					}
					retValue = GetOverridingRule(candidate);
					if (retValue == null)
					{
						retValue = candidate;
					}
				}
				else
				{
					if (_env.VerboseLevel >= 3)
					{
						Console.WriteLine("  Evaluated rule: " + candidate.ToString() + "; inactive");
					}
				}
			}

			return retValue;
		}

		private Rule GetOverridingRule(Rule currentCandidate)
		{
			Rule retValue = null;
			// Only precedences whose overridden rule is this very object, in the order they were
			// added.
			PrecedenceCollection precedences = _precedences.GetOverridingPrecedences(currentCandidate);
			for (int idx = 0; retValue == null && idx < precedences.Count; idx++)
			{
				Precedence precedence = precedences[idx];
				Rule overridingRule = precedence.OverridingRule;
				if (overridingRule.EvaluateActivation(_env))
				{
					// Example: if B replaces A and C merely precedes B, with all three active, A
					// is queued and then cleared at C. Only C runs and is inhibited, and A can
					// still fire later.
					if (precedence.Kind == PrecedenceKind.Replacement)
					{
						_replacedRules.Add(currentCandidate);
					}
					else
					{
						_replacedRules.Clear();
					}
					if (_env.VerboseLevel >= 2)
					{
						Console.WriteLine("    Overrided by: " + overridingRule.ToString() 
							+ (precedence.Kind != PrecedenceKind.Replacement ? "" : " (replacement)"));
					}
					// Precedence chains must not loop among rules active together, or this
					// recursion does not end.
					retValue = GetOverridingRule(overridingRule);
					if (retValue == null)
					{
						retValue = overridingRule;
					}
				}
			}

			return retValue;
		}

		/// <summary>
		/// Copies the component's rules before its precedences, which keeps the required order for
		/// dependent coupling. The rules keep their own inhibition objects, and the environment is
		/// pointed back at this expert.
		/// </summary>
		protected void Import(Expert component)
		{
			foreach (Rule rule in component._rules)
			{
				this.AddRule(rule);
			}
			foreach (Precedence precedence in component._precedences)
			{
				this.AddPrecedence(precedence);
			}
			_env.SetExpert(this);
		}

		public void Process()
		{
			int executedRules = 0;
			while (executedRules < SAFETY_LIMIT && ExecuteNextRule() != null)
			{
				executedRules++;
			}
			// Only a message is printed when the limit stops the loop; no exception is raised.
			if (executedRules >= SAFETY_LIMIT)
			{
				Console.WriteLine("The maximum allowed number of rules executed in an iteration was exceeded.");
			}
		}
	}
}
