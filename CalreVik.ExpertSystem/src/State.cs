/*
 * Pair of current input and output elements that Environment tracks and saves on its stack.
 */
using System;

namespace CalreVik.ExpertSystem
{
	public class State : ICloneable
	{
		public object CurrentInputElement;
		public object CurrentOutputElement;

		public State()
		{
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Shallow copy: both references are copied and the elements themselves are shared.
		/// </summary>
		public State Clone()
		{
			State state = new State();
			state.CurrentInputElement = this.CurrentInputElement;
			state.CurrentOutputElement = this.CurrentOutputElement;
			return state;
		}
	}
}
