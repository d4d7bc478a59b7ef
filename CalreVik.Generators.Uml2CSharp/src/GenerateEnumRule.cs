/*
 * Turns a UML enumeration, met while the current output is a Project, into a template-tree
 * enumeration. The enumeration gets its own source file in the project. Its literals are copied by
 * name. The expert then runs again with the enumeration as the current output, and the previous
 * state is restored afterwards.
 */
using System;
using CalreVik.ExpertSystem;
using CalreVik.Packaging;
using CalreVik.CSharpGeneration.TemplateTree;
using Uml2=CalreVik.Uml2;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	public class GenerateEnumRule : TypeGuardedRule
	{
		/// <summary>
		/// Fires only for a Uml2.Enumeration input paired with a Project output.
		/// </summary>
		public GenerateEnumRule()
			: 
			base(
			typeof(Uml2.Enumeration), 
			typeof(Project),  
			new IOElementInhibition()
			) 
		{}
		
		public override void Execute (Environment env)
		{
			Uml2.Enumeration umlEnum = (Uml2.Enumeration)env.CurrentInputElement;
			Project project = (Project)env.CurrentOutputElement;
			CSharpGeneration.TemplateTree.Enumeration templateEnum;
			templateEnum = new CSharpGeneration.TemplateTree.Enumeration();
			templateEnum.Name = umlEnum.Name;
			templateEnum.Visibility = Helper.UmlVisibilityKind2TT(umlEnum.Visibility);
			Uml2.Package package = umlEnum.Package;
			if(package != null)
			{
				templateEnum.Namespace = package.QualifiedName.Replace("::",".");
			}
			// Only literal names are copied, in OwnedLiteral order; an enumeration with no
			// literals yields an empty enum.
			foreach(Uml2.EnumerationLiteral literal in umlEnum.OwnedLiteral)
			{
				templateEnum.Literals.Add(literal.Name);
			}
			// One file per enumeration, named after it, for example Color.cs.
			GeneratedFile file = new GeneratedFile(templateEnum.Name+".cs", "", true);
			file.FileContent = templateEnum; 
			project.Sources.Add(file);
			
			// The output switches to the enumeration only for this nested pass; PopState restores
			// the Project output afterwards.
			env.PushState();
			env.CurrentOutputElement = templateEnum;
			env.Expert.Process();
			env.PopState();
		}
	}
}
