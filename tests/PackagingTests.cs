/*
 * Drives the packaging rules of the expert system against a fresh temporary output directory. Each
 * test builds an Environment, registers rules on an Expert, then calls AssignParameters and
 * Process in that order. It then checks the files on disk and the environment's output model. The
 * first test lets CreateProjectRule make the project, a second rule fill it, and
 * SerializeProjectRule write it over files already there. The second test hands a ready
 * ProjectGroup to the group and project serializers.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using CalreVik.ExpertSystem;
using CalreVik.Packaging;
using Xunit;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Tests
{
	public class PackagingTests
	{
		/// <summary>
		/// The environment and the expert returned through the out parameter share one parameter
		/// set, and projectNamespace later becomes the project name.
		/// </summary>
		static Environment NewEnvironment(string outputPath, out Expert expert)
		{
			StringDictionary parameters = new StringDictionary();
			parameters.Add("outputPath", outputPath);
			parameters.Add("projectNamespace", "Generated");
			Environment env = new Environment(parameters);
			env.InputModel = "model";
			expert = new Expert(env);
			return env;
		}

		[Fact]
		public void ProjectRulesCreateTheProjectOnceAndWriteItsFiles()
		{
			string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Environment env = NewEnvironment(output, out Expert expert);
			expert.AddRule(new CreateProjectRule());
			LogRule fill = new LogRule("fill");
			// This rule waits until OutputModel is set, which only happens once CreateProjectRule
			// has run.
			fill.Condition = e => e.OutputModel != null;
			fill.Body = e =>
			{
				Project p = (Project)e.OutputModel;
				p.Path = "proj";
				p.Sources.Add(new GeneratedFile("A.cs", "src", "new A", false));
				p.Sources.Add(new GeneratedFile("B.cs", null, "new B", true));
			};
			// Active memory gets an empty list under "log" before processing starts.
			env.ActiveMemory["log"] = new ArrayList();
			expert.AddRule(fill);
			SerializeProjectRule serialize = new SerializeProjectRule();
			expert.AddRule(serialize);
			// This precedence makes fill run before serialize, so the project has its path and
			// sources when it is written.
			expert.AddPrecedence(new Precedence(fill, serialize));

			// Old copies are placed first: A.cs, passed false, must keep "old A", while B.cs,
			// passed true with no folder, is overwritten directly under proj.
			Directory.CreateDirectory(Path.Combine(output, "proj", "src"));
			File.WriteAllText(Path.Combine(output, "proj", "src", "A.cs"), "old A");
			File.WriteAllText(Path.Combine(output, "proj", "B.cs"), "old B");
			expert.AssignParameters();
			expert.Process();

			Assert.Equal("Generated", ((Project)env.OutputModel).Name);
			Assert.Equal("old A", File.ReadAllText(Path.Combine(output, "proj", "src", "A.cs")));
			Assert.Equal("new B", File.ReadAllText(Path.Combine(output, "proj", "B.cs")));
			// An empty project template writes no project file.
			Assert.Equal(2, Directory.GetFiles(output, "*", SearchOption.AllDirectories).Length);
		}

		[Fact]
		public void AProjectGroupHandsEachProjectToTheExpert()
		{
			string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Environment env = NewEnvironment(output, out Expert expert);
			ProjectGroup group = new ProjectGroup();
			foreach (string name in new[] { "One", "Two" })
			{
				Project p = new Project();
				p.Path = name;
				p.Sources.Add(new GeneratedFile(name + ".cs", null, "class " + name + " {}", true));
				group.Projects.Add(p);
			}
			// No CreateProjectRule is added here, so the group set by hand is the output model the
			// rules start from.
			env.OutputModel = group;
			expert.AddRule(new SerializeProjectGroupRule());
			expert.AddRule(new SerializeProjectRule());
			expert.AssignParameters();
			expert.Process();

			Assert.Equal("class One {}", File.ReadAllText(Path.Combine(output, "One", "One.cs")));
			Assert.Equal("class Two {}", File.ReadAllText(Path.Combine(output, "Two", "Two.cs")));
			// After the walk over the projects, the current output element is the group again.
			Assert.Same(group, env.CurrentOutputElement);
		}
	}
}
