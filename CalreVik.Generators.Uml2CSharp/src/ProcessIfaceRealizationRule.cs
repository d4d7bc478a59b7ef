/*
 * Records a UML interface realization met while a template class is the current output. It adds
 * the contract interface's qualified name to that class's implemented interfaces.
 */
using System;
using CalreVik.ExpertSystem;
using CalreVik.CSharpGeneration.TemplateTree;
using Uml2=CalreVik.Uml2;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	public class ProcessIfaceRealizationRule : TypeGuardedRule
	{
		public ProcessIfaceRealizationRule()
			: 
			base(
			typeof(Uml2.InterfaceRealization), 
			typeof(Class),  
			new IOElementInhibition()
			) 
		{}
		
		public override void Execute (Environment env)
		{
			Uml2.InterfaceRealization realization = (Uml2.InterfaceRealization)env.CurrentInputElement;
			Class templateClass = (Class)env.CurrentOutputElement;
			// Names are appended with no duplicate check, and Contract must be non-null; for
			// example Model::IDrawable becomes Model.IDrawable.
			templateClass.ImplementedInterfaces.Add(realization.Contract.QualifiedName.Replace("::",".")); 
		}
	}
}
