/*
 * Inhibits a rule per pair of current input element and current output element. A table maps each
 * input element to a set of output elements already inhibited with it, and keys are compared by
 * the elements' own Equals and hash codes. TypeGuardedRule uses this mechanism when an output type
 * is given.
 */
using System;
using System.Collections;

namespace CalreVik.ExpertSystem
{
	public sealed class IOElementInhibition : IInhibitionMechanism
	{
		private Hashtable _inhibitedInputs;

		public IOElementInhibition() // ctor
		{
			_inhibitedInputs = new Hashtable();
		}

		public bool IsInhibitedInState(Environment environment) // interface method
		{
			// With no current input element nothing counts as inhibited.
			if (environment.CurrentInputElement == null)
			{
				return false;
			}
			Hashtable inhibited = (Hashtable)_inhibitedInputs[environment.CurrentInputElement];
			if (inhibited == null)
			{
				return false;
			}
			return (environment.CurrentOutputElement != null	// the rule is active in all the current input elements
				&& inhibited.ContainsKey(environment.CurrentOutputElement)); // when the output element is known
		}

		public void InhibitInState(Environment environment) // interface method
		{
			// Both elements must be set when a rule fires or is replaced, or this throws
			// ApplicationException before anything is recorded.
			if (environment.CurrentInputElement == null)
			{
				throw new ApplicationException("The current input element is null.");
			}
			if (environment.CurrentOutputElement == null)
			{
				throw new ApplicationException("The current output element is null.");
			}
		
			Hashtable inhibited = (Hashtable)_inhibitedInputs[environment.CurrentInputElement];
			if (inhibited == null)
			{
				inhibited = new Hashtable();
				_inhibitedInputs.Add(environment.CurrentInputElement, inhibited);
			}
			// Inhibiting the same pair twice throws ArgumentException from Hashtable.Add.
			inhibited.Add(environment.CurrentOutputElement, null);
		}
	}
}
