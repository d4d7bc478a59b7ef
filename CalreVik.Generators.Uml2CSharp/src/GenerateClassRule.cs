/*
 * Turns a UML class, met while the current output is a Project, into a template-tree class that
 * becomes the content of a new source file in that project. The new class then becomes the current
 * output and the expert runs again. This lets the rules guarded on a Class output, for fields,
 * methods, generalizations and interface realizations, fill it in.
 */
using System;
using CalreVik.ExpertSystem;
using CalreVik.Packaging;
using Uml2=CalreVik.Uml2;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	public class GenerateClassRule : TypeGuardedRule
	{
		/// <summary>
		/// Fires only for a Uml2.Class input paired with a Project output.
		/// </summary>
		public GenerateClassRule()
			: 
			base(
			typeof(Uml2.Class), 
			typeof(Project),  
			new IOElementInhibition()
			) 
		{}
		
		public override void Execute (Environment env)
		{
			Uml2.Class umlClass = (Uml2.Class)env.CurrentInputElement;
			Project project = (Project)env.CurrentOutputElement;
			CSharpGeneration.TemplateTree.Class templateClass;
			templateClass = new CSharpGeneration.TemplateTree.Class();
			templateClass.Name = umlClass.Name;
			templateClass.Visibility = Helper.UmlVisibilityKind2TT(umlClass.Visibility);
			templateClass.IsAbstract = umlClass.IsAbstract;
			// A UML leaf class cannot be specialized, so it maps to a sealed C# class.
			templateClass.IsSealed = umlClass.IsLeaf;
			Uml2.Package package = umlClass.Package;
			if(package != null)
			{
				// A package qualified as Model::Shapes gives the namespace Model.Shapes; a class
				// with no package leaves Namespace unset.
				templateClass.Namespace = package.QualifiedName.Replace("::",".");
			}
			
			// The file is named after the class, so a class Circle yields Circle.cs.
			GeneratedFile file = new GeneratedFile(templateClass.Name+".cs", "", true);
			file.FileContent = templateClass; 
			project.Sources.Add(file);
			
			// Saving state first lets PopState bring back the Project output once the nested pass
			// over the class is done.
			env.PushState();
			env.CurrentOutputElement = templateClass;
			env.Expert.Process();
			env.PopState();
		}
	}
}
