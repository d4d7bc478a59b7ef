using System;
using System.Collections.Specialized;
using System.Xml;
using System.Reflection;

namespace CalreVik.ExpertSystem
{
	public class Engine
	{
		public Engine()
		{
		}

		static public void Main(string[] args)
		{
			// Exactly two arguments, "-f" followed by the path, are accepted; anything else prints
			// usage and returns without loading anything.
			if (args.Length != 2)
			{
				ShowUsage();
				return;
			}

			if (args[0] != "-f")
			{
				ShowUsage();
				return;
			}

			Engine engine = new Engine();
			XmlDocument doc = new XmlDocument();
			doc.Load(args[1]);
			engine.ExecuteXmlTask(doc);
		}

		public object ExecuteXmlTask(XmlDocument taskSpecification)
		{
			XmlElement docElem = taskSpecification.DocumentElement;
			string verboseLevel = docElem.GetAttribute("verboseLevel");
			XmlNode inputModelProviderNode;
			XmlNode expertSystemNode;
			ClassSpec inputModelProviderSpec;
			ClassSpec expertSystemSpec;
			Assembly inputModelProviderAssembly;
			Assembly expertSysAssembly;
			IModelProvider inputModelProvider;
			Type expertSysType;
			Environment environment;
			ConstructorInfo expertConstructor;
			Expert expert;

			// Both elements must be direct children of the root; a missing one yields null, and
			// the ClassSpec constructor then fails on it.
			inputModelProviderNode = docElem.SelectSingleNode("inputModelProvider");
			inputModelProviderSpec = new ClassSpec(inputModelProviderNode);
			expertSystemNode = docElem.SelectSingleNode("expertSystem");
			expertSystemSpec = new ClassSpec(expertSystemNode);

			inputModelProviderAssembly = Assembly.LoadFrom(inputModelProviderSpec.DllPath);
			expertSysAssembly = Assembly.LoadFrom(expertSystemSpec.DllPath);

			// CreateInstance uses the public parameterless constructor and returns null if the
			// class name is not found in the assembly.
			inputModelProvider = (IModelProvider)inputModelProviderAssembly.CreateInstance(inputModelProviderSpec.FullClassName);
			expertSysType = expertSysAssembly.GetType(expertSystemSpec.FullClassName);

			environment = new Environment(expertSystemSpec.Parameters);
			// GetAttribute returns an empty string for an absent attribute, so absent, "" and "0"
			// all leave the level at 0. Any other text must parse as 0–65535 or Parse throws.
			if (verboseLevel != null && verboseLevel != "0" && verboseLevel != "")
			{
				Console.WriteLine("Expert System Engine: Verbose mode ON; level: " + verboseLevel);
				environment.VerboseLevel = UInt16.Parse(verboseLevel);
			}
			// The InputModel setter also makes the model the current input element, so rules start
			// evaluating at its root.
			environment.InputModel = inputModelProvider.GetModel(inputModelProviderSpec.Parameters);
			// The expert class needs a public constructor taking exactly one Environment;
			// otherwise GetConstructor returns null.
			expertConstructor = expertSysType.GetConstructor(new Type[] { typeof(Environment) });
			expert = (Expert)expertConstructor.Invoke(new object[] { environment });
			// Parameters are written into rule members before Process, so rules see their values
			// from the first step.
			expert.AssignParameters();
			expert.Process();

			return environment.OutputModel;
		}

		static public void ShowUsage()
		{
			Console.WriteLine("CalreVik Engine");
			Console.WriteLine("usage: ecengine -f <filename>");
		}

		/// <summary>
		/// Reads &lt;dll&gt;, &lt;fullClassName&gt; and any &lt;parameters&gt;&lt;param name="..."
		/// value="..."/&gt; children of the given node.
		/// </summary>
		private class ClassSpec
		{
			public string DllPath;
			public string FullClassName;
			public StringDictionary Parameters;

			public ClassSpec(XmlNode node)
			{
				XmlNodeList paramNodes;
				
				DllPath = node.SelectSingleNode("dll").InnerText;
				FullClassName = node.SelectSingleNode("fullClassName").InnerText;
				Parameters = new StringDictionary();
				paramNodes = node.SelectNodes("parameters/param");
				foreach (XmlElement elem in paramNodes)
				{
					// StringDictionary keys are case-insensitive, and a repeated name, even in
					// different case, makes Add throw.
					Parameters.Add(elem.GetAttribute("name"), elem.GetAttribute("value"));
				}
			}
		}
	}
}
