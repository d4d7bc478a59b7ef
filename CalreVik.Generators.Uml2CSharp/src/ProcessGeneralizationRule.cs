/*
 * Records a UML generalization met while a template class is the current output. It sets that
 * class's base class name to the qualified name of the general element.
 */
using System;
using CalreVik.ExpertSystem;
using CalreVik.CSharpGeneration.TemplateTree;
using Uml2=CalreVik.Uml2;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	public class ProcessGeneralizationRule : TypeGuardedRule
	{
		public ProcessGeneralizationRule()
			: 
			base(
			typeof(Uml2.Generalization), 
			typeof(Class),  
			new IOElementInhibition()
			) 
		{}
		
		public override void Execute (Environment env)
		{
			Uml2.Generalization generalization = (Uml2.Generalization)env.CurrentInputElement;
			Class templateClass = (Class)env.CurrentOutputElement;
			// Each generalization overwrites BaseClassName, so with several the last processed
			// wins; for example Model::Shape becomes Model.Shape.
			templateClass.BaseClassName = generalization.General.QualifiedName.Replace("::","."); 
		}
	}
}
