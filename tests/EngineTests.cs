/*
 * Tests the engine's command line by running Engine.Main with Console.Out captured, and builds
 * task files that other tests can share.
 */
using System;
using System.IO;
using CalreVik.ExpertSystem;
using Xunit;

namespace CalreVik.Tests
{
	[Collection("Console")]
	public class EngineTests
	{
		/// <summary>Runs the program's Main and returns what it printed.</summary>
		internal static string RunMain(params string[] args)
		{
			StringWriter output = new StringWriter();
			TextWriter stdout = Console.Out;
			Console.SetOut(output);
			try { Engine.Main(args); }
			finally { Console.SetOut(stdout); }
			return output.ToString();
		}

		/// <summary>Writes a task file naming a model provider and an expert system by DLL path.</summary>
		internal static string WriteTask(string verboseLevel, Type provider, string providerParams, Type expert, string expertParams)
		{
			// A fresh GUID file name per call keeps repeated runs from sharing a task file.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			// A null verboseLevel leaves the attribute out. The dll paths come from the types'
			// assemblies so the engine can load them.
			File.WriteAllText(path, string.Format(
				"<task{0}><inputModelProvider><dll>{1}</dll><fullClassName>{2}</fullClassName><parameters>{3}</parameters></inputModelProvider>"
				+ "<expertSystem><dll>{4}</dll><fullClassName>{5}</fullClassName><parameters>{6}</parameters></expertSystem></task>",
				verboseLevel == null ? "" : " verboseLevel=\"" + verboseLevel + "\"",
				provider.Assembly.Location, provider.FullName, providerParams,
				expert.Assembly.Location, expert.FullName, expertParams));
			return path;
		}

		[Theory]
		[InlineData("")]
		[InlineData("-x task.xml")]
		[InlineData("-f")]
		public void WrongArgumentsPrintTheUsageOnly(string args)
		{
			// Empty arguments, an unknown switch, and -f without a file name each print the banner
			// and the usage line and nothing else.
			Assert.Equal("CalreVik Engine" + System.Environment.NewLine + "usage: ecengine -f <filename>" + System.Environment.NewLine,
				RunMain(args.Split(' ', StringSplitOptions.RemoveEmptyEntries)));
		}

		[Fact]
		public void ATaskFileRunsTheExpertOnTheProvidedModel()
		{
			string task = WriteTask("1", typeof(TestModelProvider), "<param name=\"root\" value=\"model\"/>", typeof(Expert), "");
			// With verbose level 1, the single verbose-mode line is the whole output.
			Assert.Equal("Expert System Engine: Verbose mode ON; level: 1" + System.Environment.NewLine, RunMain("-f", task));
		}
	}
}
