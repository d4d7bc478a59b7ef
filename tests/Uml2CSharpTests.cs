/*
 * Runs the uml2csharp example end to end through the ecengine executable and through the engine's
 * Main. The first test clears the example's out directory and runs the task. It checks the file
 * list and selected generated lines, then builds the files as a library with dotnet build in a
 * temporary SDK project. The second test checks the error for a missing outputPath and the rule
 * trace printed at a verbose level. The class sits in the Console collection, so it never runs
 * alongside other tests of that collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using CalreVik.ExpertSystem;
using Xunit;

namespace CalreVik.Tests
{
	[Collection("Console")]
	public class Uml2CSharpTests
	{
		/// <summary>
		/// Climbs parent directories from the test binaries until one holds CalreVik.sln; at the
		/// root GetDirectoryName yields null, and Path.Combine then throws.
		/// </summary>
		private static string Root()
		{
			string dir = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "CalreVik.sln")))
			{
				dir = Path.GetDirectoryName(dir);
			}
			return dir;
		}

		/// <summary>
		/// Standard output is read to the end before WaitForExit so a full pipe cannot stall the
		/// child; a nonzero exit fails with the captured output as message.
		/// </summary>
		private static string Run(string workingDirectory, string program, string arguments)
		{
			ProcessStartInfo start = new ProcessStartInfo(program, arguments);
			start.WorkingDirectory = workingDirectory;
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, output);
				return output;
			}
		}

		[Fact]
		public void TheExampleTaskWritesCSharpThatCompiles()
		{
			string root = Root();
			string output = Path.Combine(root, "examples", "uml2csharp", "out");
			// Removing earlier output makes the file listing reflect only this run.
			if (Directory.Exists(output))
			{
				Directory.Delete(output, true);
			}
			Run(root, Path.Combine(root, "bin", "ecengine"), "-f examples/uml2csharp/task.xml");

			string[] files = Array.ConvertAll(Directory.GetFiles(output), Path.GetFileName);
			Array.Sort(files);
			Assert.Equal(new[] { "Book.cs", "Catalogue.cs", "Chargeable.cs", "Genre.cs", "Item.cs", "Loan.cs", "Member.cs" }, files);
			string item = File.ReadAllText(Path.Combine(output, "Item.cs"));
			Assert.StartsWith("namespace Library.Catalog", item);
			Assert.Contains("public abstract class Item", item);
			Assert.Contains("public System.Collections.ArrayList tags;", item);
			Assert.Contains("public static System.Int32 count;", item);
			// Carriage returns are stripped so the tab layout matches on either line-ending
			// convention.
			Assert.Contains("public System.String Describe()\n\t\t{\n\t\t\treturn \"\";", item.Replace("\r", ""));
			Assert.Contains("public sealed class Book : Library.Catalog.Item", File.ReadAllText(Path.Combine(output, "Book.cs")));
			Assert.Contains("private System.String isbn;", File.ReadAllText(Path.Combine(output, "Book.cs")));
			string loan = File.ReadAllText(Path.Combine(output, "Loan.cs"));
			Assert.Contains("public class Loan : Library.Lending.Chargeable", loan);
			Assert.Contains("public void AddFee(ref System.Double total, in System.Int32 days)", loan);
			Assert.Contains("System.Boolean Find(in System.String title, out Library.Catalog.Item item);", File.ReadAllText(Path.Combine(output, "Catalogue.cs")));
			Assert.Contains("Fiction,", File.ReadAllText(Path.Combine(output, "Genre.cs")));

			// The files together compile as a library.
			string project = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(project);
			// The project pulls every .cs file from the output directory by wildcard, so all
			// generated types must compile together.
			File.WriteAllText(Path.Combine(project, "Generated.csproj"),
				"<Project Sdk=\"Microsoft.NET.Sdk\"><PropertyGroup><TargetFramework>net10.0</TargetFramework></PropertyGroup>"
				+ "<ItemGroup><Compile Include=\"" + output + "/*.cs\" /></ItemGroup></Project>");
			Run(project, "dotnet", "build");
		}

		[Fact]
		public void ARunWithoutOutputPathFailsAndVerboseLevelPrintsTheRules()
		{
			string model = Path.Combine(Root(), "examples", "uml2csharp", "model.xmi");
			// The first WriteTask argument is null here and "1" in the second run, which is the
			// run expected to print executed rules.
			string task = EngineTests.WriteTask(null, typeof(CalreVik.Uml2.ModelProvider), "<param name=\"serializedModelPath\" value=\"" + model + "\"/>",
				typeof(CalreVik.Generators.Uml2CSharp.Expert), "");
			Exception e = Assert.Throws<ApplicationException>(() => EngineTests.RunMain("-f", task));
			// Without an outputPath parameter the run stops with this exact message.
			Assert.Equal("Input parameter outputPath cannot be null.", e.Message);

			string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			task = EngineTests.WriteTask("1", typeof(CalreVik.Uml2.ModelProvider), "<param name=\"serializedModelPath\" value=\"" + model + "\"/>",
				typeof(CalreVik.Generators.Uml2CSharp.Expert), "<param name=\"outputPath\" value=\"" + output + "\"/>");
			string printed = EngineTests.RunMain("-f", task);
			Assert.Contains("* Executing rule: CalreVik.Generators.Uml2CSharp.GenerateClassRule", printed);
			// The trace names each file written, built from outputPath and the class name.
			Assert.Contains("SerializeProjectRule> writing file: " + Path.Combine(output, "Book.cs"), printed);
		}
	}
}
