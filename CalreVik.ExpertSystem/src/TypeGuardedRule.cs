/*
 * Rule that is active when the current input element is an instance of a given type and, if an
 * output type is given, the current output element is one too. With only an input type it defaults
 * to per-input inhibition; with both types it uses per input-output pair inhibition.
 */
using System;

namespace CalreVik.ExpertSystem
{
	public abstract class TypeGuardedRule : Rule
	{
		private Type _inputType;
		private Type _outputType;

		public TypeGuardedRule(Type inputElementType)
			: this(inputElementType, null, new InputElementInhibition())
		{}

		public TypeGuardedRule(Type inputElementType, Type outputElementType)
			: this(inputElementType, outputElementType, new IOElementInhibition())
				{}

		public TypeGuardedRule(Type inputElementType, IInhibitionMechanism inhibition)
		: this(inputElementType, null, inhibition)
	{}

		public TypeGuardedRule(Type inputElementType, Type outputElementType, IInhibitionMechanism inhibition)
			: base(inhibition)
		{
			if (inputElementType == null)
			{
				// A null output type, by contrast, means any output element matches, including
				// none.
				throw new NullReferenceException("The input element type can't be null.");
			}
			_inputType = inputElementType;
			_outputType = outputElementType;
		}

		public override bool IsActiveInState(Environment environment)
		{
			// IsInstanceOfType is false for null, so the rule never fires without a current input
			// element. With an output type set, it also needs a current output element.
			if (_inputType.IsInstanceOfType(environment.CurrentInputElement))
			{
				if (_outputType == null || _outputType.IsInstanceOfType(environment.CurrentOutputElement))
				{
					return true;
				}
				return false;
			}
			return false;
		}
	}
}
