/*
 * Builds the UML-to-C# expert from a UML navigation expert on the same environment plus its own
 * rules. Generation rules turn UML enumerations, interfaces and classes into template-tree objects
 * in a project, and fill in interface methods, realizations, generalizations, fields and methods.
 * Rules from the packaging library create and serialize the project. Three precedence pairs order
 * the project, class and serialization rules against navigation rules.
 */
using System;
using CalreVik.ExpertSystem;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	[ExpertSystemInformation("UML to C#", "Generates plain and simple C# code based on a UML model.", true)]
	public class Expert : CalreVik.ExpertSystem.Expert
	{
		private Rule _createProjectRule;
		private GenerateClassRule _generateClassRule;
		private GenerateFieldRule _generateFieldRule;
		private GenerateMethodRule _generateMethodRule;
		private Rule _serializeProjectRule;

		public Expert (Environment env) : base(env)
		{
			UmlNavigation.Expert umlNav = new UmlNavigation.Expert(env);
			// The navigation expert's rules become part of this expert, and the same umlNav
			// instance supplies the navigation rules used in the precedence pairs below.
			Import(umlNav);
			AddRule(new GenerateEnumRule());	
			AddRule(new GenerateInterfaceRule());
			AddRule(new GenerateIfaceMethodRule());	
			AddRule(new ProcessIfaceRealizationRule());	
			AddRule(new ProcessGeneralizationRule());	
			_generateClassRule = new GenerateClassRule();
			AddRule(_generateClassRule);
			_generateFieldRule = new GenerateFieldRule();
			AddRule(_generateFieldRule);
			_generateMethodRule = new GenerateMethodRule();
			AddRule(_generateMethodRule);
			_serializeProjectRule = new CalreVik.Packaging.SerializeProjectRule();
			AddRule(_serializeProjectRule);
			_createProjectRule = new CalreVik.Packaging.CreateProjectRule();
			AddRule(_createProjectRule);
			// Each pair ties a rule of this expert to a navigation rule; which of the two is
			// favoured depends on how Precedence reads its argument order.
			AddPrecedence(new Precedence(_createProjectRule, umlNav.ProcessDeserializedElementsRule));
			AddPrecedence(new Precedence(_generateClassRule, umlNav.NavigateClassRule));
			AddPrecedence(new Precedence(umlNav.NavigatePackageRule, _serializeProjectRule));
		}
		
		public GenerateClassRule GenerateClassRule
		{get{return _generateClassRule;}}
		public GenerateFieldRule GenerateFieldRule
		{get{return _generateFieldRule;}}
		public GenerateMethodRule GenerateMethodRule
		{get{return _generateMethodRule;}}
	}
}
