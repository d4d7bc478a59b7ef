using System;
using System.Collections;

namespace CalreVik.ExpertSystem
{
	/// <summary>
	/// Inhibits a rule per input element, whatever the output element is. Inhibiting the same
	/// element twice throws, since Hashtable.Add rejects duplicate keys. A null current element
	/// also throws there; it is never inhibited.
	/// </summary>
	public sealed class InputElementInhibition : IInhibitionMechanism
	{
		private Hashtable _inhibitedInputs;

		public InputElementInhibition()
		{
			_inhibitedInputs = new Hashtable();
		}

		public bool IsInhibitedInState(Environment environment)
		{
			return environment.CurrentInputElement != null && _inhibitedInputs.ContainsKey(environment.CurrentInputElement);
		}

		public void InhibitInState(Environment environment)
		{
			_inhibitedInputs.Add(environment.CurrentInputElement, null);
		}
	}
}
