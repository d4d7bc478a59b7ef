/*
 * Contract by which a rule is checked for, and blocked in, an environment state.
 */
using System;

namespace CalreVik.ExpertSystem
{
	public interface IInhibitionMechanism
	{
		bool IsInhibitedInState(Environment environment);
		void InhibitInState(Environment environment);
	}
}
