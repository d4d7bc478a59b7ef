/*
 * Holds the working state shared by all rules of a run: the input and output models, a current
 * State pairing one input element with one output element, a stack of saved States, a free-form
 * ActiveMemory table, the string parameters and the verbose level. Rules move the current elements
 * through the properties. PushState saves a copy of the current pair and PopState restores the
 * last one, so calls must be paired. Setting InputModel or OutputModel also moves the matching
 * current element to it.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace CalreVik.ExpertSystem
{
	public class Environment
	{
		private Hashtable _activeMemory;
		private Expert _expert;
		private object _inputModel;
		private object _outputModel;
		private State _state;
		private Stack _stateStack;
		private StringDictionary _parameters;
		private ushort _verboseLevel;

		/// <summary>
		/// With this constructor Parameters is null, and any GetParameter call fails on the lookup.
		/// </summary>
		public Environment()
			: this(null)
		{
		}

		public Environment(StringDictionary parameters)
		{
			_activeMemory = new Hashtable();
			_state = new State();
			_stateStack = new Stack();
			_parameters = parameters;
		}

		public Hashtable ActiveMemory
		{
			get
			{
				return _activeMemory;
			}
			set
			{
				_activeMemory = value;
			}
		}

		public object CurrentInputElement
		{
			get
			{
				return _state.CurrentInputElement;
			}

			set
			{
				_state.CurrentInputElement = value;
			}
		}

		public object CurrentOutputElement
		{
			get
			{
				return _state.CurrentOutputElement;
			}

			set
			{
				_state.CurrentOutputElement = value;
			}
		}

		public Expert Expert
		{
			get
			{
				return _expert;
			}
		}

		public object InputModel
		{
			get
			{
				return _inputModel;
			}

			set
			{
				_inputModel = value;
				_state.CurrentInputElement = value;
			}
		}

		public object OutputModel
		{
			get
			{
				return _outputModel;
			}

			set
			{
				_outputModel = value;
				_state.CurrentOutputElement = value;
			}

		}

		public StringDictionary Parameters
		{
			get
			{
				return _parameters;
			}
		}

		public ushort VerboseLevel
		{
			get
			{
				return _verboseLevel;
			}

			set
			{
				_verboseLevel = value;
			}
		}


		/// <summary>
		/// Lookup is case-insensitive. A missing name returns null unless failIfNull is set, in
		/// which case it throws ApplicationException.
		/// </summary>
		public string GetParameter(string paramName, bool failIfNull)
		{
			string retValue = _parameters[paramName];
			if(retValue == null)
			{
				if(failIfNull)
				{
					throw new System.ApplicationException(string.Format("Input parameter {0} cannot be null.",paramName));

				}
			}
			return retValue;
		}

		/// <summary>
		/// Changes made to the current pair since the matching push are discarded. Popping with
		/// nothing pushed throws InvalidOperationException.
		/// </summary>
		public void PopState()
		{
			if (_verboseLevel >= 2)
			{
				Console.WriteLine("EC.Env> Popping state.");
			}
			_state = (State)_stateStack.Pop();
		}

		public void PushState()
		{
			if (_verboseLevel >= 2)
			{
				Console.WriteLine("EC.Env> Pushing state.");
			}
			// A copy is pushed so later moves of the current elements do not alter the saved pair.
			_stateStack.Push(_state.Clone());
		}

		/// <summary>
		/// Called by the Expert constructor and by Import, so Expert refers to the last expert
		/// built or importing on this environment.
		/// </summary>
		internal void SetExpert(Expert expert)
		{
			this._expert = expert;
		}
	}
}
