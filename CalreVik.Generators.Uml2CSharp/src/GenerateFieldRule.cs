/*
 * Adds a field to the template class that is the current output, one field for each UML property
 * met as input. It copies the static flag, name and visibility.
 */
using System;
using CalreVik.ExpertSystem;
using CalreVik.CSharpGeneration.TemplateTree;
using Uml2=CalreVik.Uml2;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	public class GenerateFieldRule : TypeGuardedRule
	{
		/// <summary>
		/// Fires only for a Uml2.Property input while the output is a template Class.
		/// </summary>
		public GenerateFieldRule()
			: 
			base(
			typeof(Uml2.Property), 
			typeof(Class),  
			new IOElementInhibition()
			) 
		{}
		
		
		public override void Execute (Environment env)
		{
			Uml2.Property umlField = (Uml2.Property)env.CurrentInputElement;
			Class templateClass = (Class)env.CurrentOutputElement;
			CSharpGeneration.TemplateTree.Field templateField = new CSharpGeneration.TemplateTree.Field();
			templateField.IsStatic = umlField.IsStatic;
			templateField.Name = umlField.Name;
			// A multivalued property becomes an ArrayList whatever its element type. The field
			// does not record that element type.
			if(umlField.IsMultivalued())
			{
				templateField.Type = "System.Collections.ArrayList";
			} 
			else
			{
				// A single-valued property needs a non-null Type; for example System::Int32
				// becomes System.Int32.
				templateField.Type = umlField.Type.QualifiedName.Replace("::",".");
			}
			templateField.Visibility = Helper.UmlVisibilityKind2TT(umlField.Visibility);
			templateClass.Fields.Add(templateField);
		}
	
	}
}
