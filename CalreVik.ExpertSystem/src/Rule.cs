/*
 * Base for rules: subclasses say when they apply and what they do. Expert calls only the internal
 * wrappers, which consult or update the rule's inhibition mechanism around those calls.
 */
using System;

namespace CalreVik.ExpertSystem
{
	public abstract class Rule
	{
		private IInhibitionMechanism _inhibition;

		public abstract bool IsActiveInState(Environment environment);
		public abstract void Execute(Environment environment);

		protected Rule(IInhibitionMechanism inhibition)
		{
			_inhibition = inhibition;
		}

		internal bool EvaluateActivation(Environment environment)
		{
			// An inhibited rule reports inactive without IsActiveInState being called.
			if (_inhibition.IsInhibitedInState(environment))
			{
				return false;
			}
			return IsActiveInState(environment);
		}

		internal void InhibitInState(Environment environment)
		{
			_inhibition.InhibitInState(environment);
		}

		internal void PerformExecution(Environment environment)
		{
			// Inhibition is recorded before Execute, in the state the rule fired in, so it stands
			// even if Execute moves the current elements or throws.
			_inhibition.InhibitInState(environment);
			Execute(environment);
		}
	}
}
