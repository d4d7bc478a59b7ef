/*
 * Adds a method definition to the template class that is the current output, one for each UML
 * operation met as input. Helper supplies both the return type and a stub body that returns a
 * default value. Each non-return UML parameter becomes a template parameter.
 */
using System;
using CalreVik.ExpertSystem;
using CalreVik.CSharpGeneration.TemplateTree;
using Uml2=CalreVik.Uml2;
using Environment = CalreVik.ExpertSystem.Environment;

namespace CalreVik.Generators.Uml2CSharp
{
	public class GenerateMethodRule : TypeGuardedRule
	{
		/// <summary>
		/// Fires only for a Uml2.Operation input while the output is a template Class, which keeps
		/// it apart from the interface method rule.
		/// </summary>
		public GenerateMethodRule()
			: 
			base(
			typeof(Uml2.Operation), 
			typeof(Class),  
			new IOElementInhibition()
			) 
		{}
		
		public override void Execute (Environment env)
		{
			Uml2.Operation umlOperation = (Uml2.Operation)env.CurrentInputElement;
			Class templateClass = (Class)env.CurrentOutputElement;
			CSharpGeneration.TemplateTree.MethodDefinition op = new MethodDefinition();
			op.IsStatic = umlOperation.IsStatic;
			op.Name = umlOperation.Name;
			string dotNetTypeName;
			string methodBody;
			Helper.GetTypeAndBody(umlOperation, out dotNetTypeName, out methodBody);
			op.Type = dotNetTypeName;
			// The body is null for void operations; otherwise it is a stub such as "return 0;" or
			// "return null;".
			op.Body = methodBody;
			op.Visibility = Helper.UmlVisibilityKind2TT(umlOperation.Visibility);
			foreach(Uml2.Parameter umlParam in umlOperation.OwnedParameter)
			{
				// The return parameter is skipped because it already supplies the method's type.
				if(umlParam.Direction != Uml2.ParameterDirectionKind.@return)
				{
					CSharpGeneration.TemplateTree.Parameter param = new CSharpGeneration.TemplateTree.Parameter();
					param.Name = umlParam.Name;
					Console.WriteLine(umlParam.Type.QualifiedName);
					param.Type = umlParam.Type.QualifiedName.Replace("::", ".");
					if(umlParam.IsMultivalued())
					{
						// A multivalued parameter gets array syntax, for example Model.Shape
						// becoming Model.Shape[].
						param.Type = param.Type + "[]";
					}
					// An inout direction maps to ref and out maps to out; any other direction
					// gives in.
					param.Direction = Helper.UmlParameterDirectionKind2TT(umlParam.Direction);
					op.Parameters.Add(param);
				}
			}
			templateClass.Methods.Add(op);
		}
		
	}
}
