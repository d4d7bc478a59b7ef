/*
 * Adds a method declaration to the template interface that is the current output, one for each UML
 * operation met as input. Helper supplies the return type. Each non-return UML parameter becomes a
 * template parameter.
 */
using System;
using CalreVik.ExpertSystem;
using CalreVik.CSharpGeneration.TemplateTree;
using Uml2=CalreVik.Uml2;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	public class GenerateIfaceMethodRule : TypeGuardedRule
	{
		public GenerateIfaceMethodRule()
			: 
			base(
			typeof(Uml2.Operation), 
			typeof(Interface),  
			new IOElementInhibition()
			) 
		{}
		
		public override void Execute (Environment env)
		{
			Uml2.Operation umlOperation = (Uml2.Operation)env.CurrentInputElement;
			Interface templateInterface = (Interface)env.CurrentOutputElement;
			// The meaning of the false argument is defined by MethodDeclaration.
			CSharpGeneration.TemplateTree.MethodDeclaration op = new MethodDeclaration(false);
			op.IsStatic = umlOperation.IsStatic;
			op.Name = umlOperation.Name;
			string dotNetTypeName;
			string methodBody;
			// Only the type is used here; the body Helper builds is dropped because an interface
			// member gets no body.
			Helper.GetTypeAndBody(umlOperation, out dotNetTypeName, out methodBody);
			op.Type = dotNetTypeName;
			op.Visibility = Helper.UmlVisibilityKind2TT(umlOperation.Visibility);
			foreach(Uml2.Parameter umlParam in umlOperation.OwnedParameter)
			{
				// The return parameter is skipped because it already supplies the declaration's
				// type through Helper.
				if(umlParam.Direction != Uml2.ParameterDirectionKind.@return)
				{
					CSharpGeneration.TemplateTree.Parameter param = new CSharpGeneration.TemplateTree.Parameter();
					param.Name = umlParam.Name;
					Console.WriteLine(umlParam.Type.QualifiedName);
					param.Type = umlParam.Type.QualifiedName.Replace("::", ".");
					if(umlParam.IsMultivalued())
					{
						// A multivalued parameter becomes an array, so System.Int32 turns into
						// System.Int32[].
						param.Type = param.Type + "[]";
					}
					// An inout UML parameter becomes a ref parameter.
					param.Direction = Helper.UmlParameterDirectionKind2TT(umlParam.Direction);
					op.Parameters.Add(param);
				}
			}
			templateInterface.MethodDeclarations.Add(op);
			Console.WriteLine("Adding "+op.ToString());
		}
	
	}
}
