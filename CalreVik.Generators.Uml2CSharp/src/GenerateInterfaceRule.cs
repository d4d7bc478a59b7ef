/*
 * Turns a UML interface, met while the current output is a Project, into a template-tree
 * interface. The interface gets its own source file in the project. The expert then runs again
 * with the interface as the current output, so the operation rule guarded on Interface adds its
 * method declarations.
 */
using System;
using CalreVik.ExpertSystem;
using CalreVik.Packaging;
using CalreVik.CSharpGeneration.TemplateTree;
using Uml2=CalreVik.Uml2;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	public class GenerateInterfaceRule : TypeGuardedRule
	{
		/// <summary>
		/// Fires only for a Uml2.Interface input paired with a Project output.
		/// </summary>
		public GenerateInterfaceRule()
			: 
			base(
			typeof(Uml2.Interface), 
			typeof(Project),  
			new IOElementInhibition()
			) 
		{}
		
		public override void Execute (Environment env)
		{
			Uml2.Interface umlInterface = (Uml2.Interface)env.CurrentInputElement;
			Project project = (Project)env.CurrentOutputElement;
			CSharpGeneration.TemplateTree.Interface templateInterface;
			templateInterface = new CSharpGeneration.TemplateTree.Interface();
			templateInterface.Name = umlInterface.Name;
			templateInterface.Visibility = Helper.UmlVisibilityKind2TT(umlInterface.Visibility);
			Uml2.Package package = umlInterface.Package;
			if(package != null)
			{
				// Package Model::Api gives the namespace Model.Api; with no package Namespace
				// stays unset.
				templateInterface.Namespace = package.QualifiedName.Replace("::",".");
			}
			
			GeneratedFile file = new GeneratedFile(templateInterface.Name+".cs", "", true);
			file.FileContent = templateInterface; 
			project.Sources.Add(file);
			
			// PopState restores the Project output once the interface's own elements have been
			// handled.
			env.PushState();
			env.CurrentOutputElement = templateInterface;
			env.Expert.Process();
			env.PopState();
		}
	}
}
