/*
 * Tests the expert system. Rules are added to an Expert over an Environment whose active memory
 * holds a shared log list, Process runs them, and the log shows which rules fired and in what
 * order. The tests cover insertion order, precedence kinds and couplings, and inhibition per input
 * or per input-output pair. They also cover saving and restoring state, assigning parameters to
 * rule fields, and the safety limit on rule firings.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using CalreVik.ExpertSystem;
using Xunit;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Tests
{
	/// <summary>A rule that logs its name while its condition holds; by default it fires once per input element.</summary>
	public class LogRule : Rule
	{
		public readonly string Name;
		/// <summary>
		/// By default a rule is always active and its body does nothing; tests swap in lambdas over
		/// the environment.
		/// </summary>
		public Func<Environment, bool> Condition = env => true;
		public Action<Environment> Body = env => { };

		/// <summary>
		/// The default InputElementInhibition stops a rule from firing twice for the same input
		/// element, as the tests below show.
		/// </summary>
		public LogRule(string name) : this(name, new InputElementInhibition()) { }

		public LogRule(string name, IInhibitionMechanism inhibition) : base(inhibition)
		{
			Name = name;
		}

		public override bool IsActiveInState(Environment env) { return Condition(env); }

		/// <summary>
		/// Expects an ArrayList under "log" in ActiveMemory. The name is logged before Body runs,
		/// so the entry precedes the body's effects.
		/// </summary>
		public override void Execute(Environment env)
		{
			((ArrayList)env.ActiveMemory["log"]).Add(Name);
			Body(env);
		}
	}

	public class ParamRule : LogRule
	{
		/// <summary>
		/// A required parameter whose name differs from the field. Style below takes the field's
		/// name and is optional.
		/// </summary>
		[Parameter("outputPath", "Where files go", true)]
		public string OutputPath;

		[Parameter]
		public string Style;

		public ParamRule() : base("param") { }
	}

	/// <summary>A model provider for the engine's task run: the model is the parameter "root".</summary>
	public class TestModelProvider : IModelProvider
	{
		/// <summary>
		/// Returns the raw "root" string as the model, so the task run needs no model file.
		/// </summary>
		object IModelProvider.GetModel(StringDictionary parameters) { return parameters["root"]; }
	}

	[Collection("Console")]
	public class ExpertSystemTests
	{
		static Expert NewExpert(out ArrayList log, StringDictionary parameters = null)
		{
			// Every expert gets a fresh log list and the string "model" as input model; rules
			// reach the log through ActiveMemory.
			Environment env = new Environment(parameters ?? new StringDictionary());
			log = new ArrayList();
			env.ActiveMemory["log"] = log;
			env.InputModel = "model";
			return new Expert(env);
		}

		[Fact]
		public void RulesFireInInsertionOrderOncePerState()
		{
			Expert expert = NewExpert(out ArrayList log);
			expert.AddRule(new LogRule("a"));
			expert.AddRule(new LogRule("b"));
			expert.Process();
			Assert.Equal(new[] { "a", "b" }, log.ToArray());
		}

		[Fact]
		public void PlainPrecedenceLetsTheOverriderWinAndKeepsTheOverridden()
		{
			Expert expert = NewExpert(out ArrayList log);
			LogRule general = new LogRule("general"), special = new LogRule("special");
			expert.AddRule(general);
			expert.AddRule(special);
			// special takes precedence over general: it fires first although it was added second,
			// and general still fires after it.
			expert.AddPrecedence(new Precedence(special, general));
			expert.Process();
			Assert.Equal(new[] { "special", "general" }, log.ToArray());
		}

		[Fact]
		public void ReplacementAlsoInhibitsTheOverridden()
		{
			Expert expert = NewExpert(out ArrayList log);
			LogRule general = new LogRule("general"), special = new LogRule("special");
			expert.AddRule(general);
			expert.AddRule(special);
			expert.AddPrecedence(new Precedence(special, general, PrecedenceKind.Replacement));
			expert.Process();
			// Under Replacement, special's firing inhibits general as well.
			Assert.Equal(new[] { "special" }, log.ToArray());
		}

		[Fact]
		public void DependentOverriderRunsOnlyThroughTheRuleItOverrides()
		{
			Expert expert = NewExpert(out ArrayList log);
			LogRule general = new LogRule("general"), special = new LogRule("special");
			general.Condition = env => false;
			expert.AddRule(general);
			expert.AddRule(special);
			// Dependent coupling ties special to general. general's condition is false, so special
			// never fires even though its own condition holds.
			expert.AddPrecedence(new Precedence(special, general, PrecedenceKind.Precedence, CouplingKind.Dependent));
			expert.Process();
			Assert.Empty(log);
		}

		[Fact]
		public void InputOutputInhibitionLetsARuleFireAgainForANewOutput()
		{
			Expert expert = NewExpert(out ArrayList log);
			LogRule perPair = new LogRule("pair", new IOElementInhibition());
			LogRule perInput = new LogRule("input");
			LogRule mover = new LogRule("move");
			mover.Condition = e => (string)e.CurrentOutputElement == "out1";
			mover.Body = e => e.CurrentOutputElement = "out2";
			perPair.Condition = perInput.Condition = e => e.CurrentOutputElement != null;
			expert.AddRule(perPair);
			expert.AddRule(perInput);
			expert.AddRule(mover);
			LogRule start = new LogRule("start");
			start.Condition = e => e.CurrentOutputElement == null;
			start.Body = e => e.OutputModel = "out1";
			expert.AddRule(start);
			expert.Process();
			// start fires while there is no output and sets OutputModel, which makes out1 current.
			// pair and input then fire for out1, and move switches to out2. pair fires again for
			// the new input-output pair, while input, inhibited per input element, does not.
			Assert.Equal(new[] { "start", "pair", "input", "move", "pair" }, log.ToArray());
		}

		[Fact]
		public void WithNoCurrentInputElementRulesAreEvaluatedAndStayInactive()
		{
			Environment env = new Environment(new StringDictionary());
			env.ActiveMemory["log"] = new ArrayList();
			Expert expert = new Expert(env);
			LogRule perPair = new LogRule("pair", new IOElementInhibition()), perInput = new LogRule("input");
			perPair.Condition = perInput.Condition = e => e.CurrentInputElement != null;
			expert.AddRule(perPair);
			expert.AddRule(perInput);
			expert.Process();
			// With no input model set, the log stays empty under both inhibition kinds.
			Assert.Empty((ArrayList)env.ActiveMemory["log"]);
		}

		[Fact]
		public void PushAndPopStateRestoreTheCurrentElements()
		{
			Environment env = new Environment();
			env.InputModel = "root";
			env.CurrentOutputElement = "out";
			// Setting InputModel made "root" the current input element. PushState saves it
			// together with "out", and PopState brings both back. A second pop has nothing saved
			// and throws.
			env.PushState();
			env.CurrentInputElement = "child";
			env.CurrentOutputElement = "other";
			env.PopState();
			Assert.Equal("root", env.CurrentInputElement);
			Assert.Equal("out", env.CurrentOutputElement);
			Assert.Throws<InvalidOperationException>(() => env.PopState());
		}

		[Fact]
		public void ParametersAreAssignedAndDescribed()
		{
			StringDictionary parameters = new StringDictionary();
			parameters.Add("outputPath", "/tmp/out");
			Expert expert = NewExpert(out ArrayList log, parameters);
			ParamRule rule = new ParamRule();
			expert.AddRule(rule);
			// AssignParameters copies matching environment parameters into the rule's Parameter
			// fields; Style has no value and stays null.
			expert.AssignParameters();
			Assert.Equal("/tmp/out", rule.OutputPath);
			Assert.Null(rule.Style);

			// Each Parameter field yields one descriptor.
			ParameterDescriptor[] descriptors = expert.Parameters;
			Assert.Equal(2, descriptors.Length);
			ParameterDescriptor output = Array.Find(descriptors, d => d.Name == "outputPath");
			Assert.True(output.IsRequired);
			Assert.Equal("Where files go", output.Documentation);
			Assert.Contains(descriptors, d => d.Name == "Style" && !d.IsRequired);
		}

		[Fact]
		public void AnAbsentRequiredParameterFails()
		{
			Expert expert = NewExpert(out ArrayList log);
			expert.AddRule(new ParamRule());
			ApplicationException e = Assert.Throws<ApplicationException>(() => expert.AssignParameters());
			// A required parameter with no value throws, and the message names the parameter.
			Assert.Equal("Input parameter outputPath cannot be null.", e.Message);
		}

		[Fact]
		public void TheSafetyLimitStopsARuleThatNeverSettles()
		{
			Expert expert = NewExpert(out ArrayList log);
			// NoInhibition never blocks, so this always-active rule keeps firing until the limit:
			// exactly 100000 entries, then a warning on Console.Out.
			LogRule endless = new LogRule("x", new NoInhibition());
			expert.AddRule(endless);
			StringWriter output = new StringWriter();
			TextWriter stdout = Console.Out;
			Console.SetOut(output);
			try { expert.Process(); }
			finally { Console.SetOut(stdout); }
			Assert.Equal(100000, log.Count);
			Assert.Contains("maximum allowed number of rules", output.ToString());
		}

		/// <summary>
		/// An inhibition that never blocks and records nothing.
		/// </summary>
		private class NoInhibition : IInhibitionMechanism
		{
			public bool IsInhibitedInState(Environment environment) { return false; }
			public void InhibitInState(Environment environment) { }
		}
	}
}
