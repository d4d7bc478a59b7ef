/*
 * Static helpers that map UML model values onto template-tree values for the generation rules.
 * They supply a default literal for each .NET type name. They also derive an operation's return
 * type and stub body, and translate UML visibility and parameter direction.
 */
using System;
using System.Collections;
using Uml2=CalreVik.Uml2;
using TT=CalreVik.CSharpGeneration.TemplateTree;


namespace CalreVik.Generators.Uml2CSharp
{
	public sealed class Helper
	{
		/// <summary>
		/// A private constructor keeps the class from being instantiated, since every member is
		/// static.
		/// </summary>
		private Helper()
		{
		}
		
		/// <summary>
		/// Unknown types, including all user types, default to "null".
		/// </summary>
		public static string GetDefaultValue(string dotNetType)
		{
			switch(dotNetType)
			{
				case "System.Boolean": return "false";
				case "System.Byte": return "0";
				// Yields the C# literal '\0' for System.Char.
				case "System.Char": return "'\\0'";
				case "System.DateTime": return "System.DateTime.MinValue";
				case "System.Decimal": return "0";
				case "System.Double": return "0";
				case "System.Int16": return "0";
				case "System.Int32": return "0";
				case "System.Int64": return "0";
				case "System.SByte": return "0";
				case "System.Single": return "0";
				// Yields the C# literal "" for System.String.
				case "System.String": return "\"\"";
				case "System.UInt16": return "0";
				case "System.UInt32": return "0";
				case "System.UInt64": return "0";
			}
			return "null";
		}
		
		public static void GetTypeAndBody(Uml2.Operation umlOperation, out string type, out string body)
		{
			body = null;
			// The result list holds the operation's return parameters; an empty list means the
			// operation returns nothing.
			IList returnParameters = umlOperation.ReturnResult();
			if(returnParameters.Count == 0)
			{
				// With no return parameter the body stays null.
				type = "void";
			} 
			else
			{
				// A multivalued result becomes ArrayList, and its stub body returns null.
				if(umlOperation.IsMultivalued()) 
				{
					type = "System.Collections.ArrayList";
					body = "return null;";
				}
				else
				{
					string operationType = umlOperation.Type.QualifiedName.Replace("::", ".");
					type = operationType;
					// A model type named void or System.Void is kept as the type but gets no
					// return statement. For System.Int32 the body is "return 0;", for an
					// enumeration "return default(...);".
					if(operationType != "System.Void" 
						&& operationType != "void") 
					{
						body = "return " +
							(umlOperation.Type is Uml2.Enumeration ? "default(" + operationType + ")" : GetDefaultValue(operationType)) +
							";";
					}
				}
			}
		}
		
		public static TT.VisibilityKind UmlVisibilityKind2TT(Uml2.VisibilityKind vk)
		{
			// Public is the starting value, so a UML visibility outside the four cases maps to
			// public.
			TT.VisibilityKind vkRet = TT.VisibilityKind.@public;
			switch(vk)
			{
				case Uml2.VisibilityKind.@private: 
				{
					vkRet = TT.VisibilityKind.@private; 
					break;
				}
				case Uml2.VisibilityKind.@protected: 
				{
					vkRet = TT.VisibilityKind.@protected; 
					break;
				}
				case Uml2.VisibilityKind.@public: 
				{
					vkRet = TT.VisibilityKind.@public; 
					break;
				}
				case Uml2.VisibilityKind.package: 
				{
					// UML package visibility corresponds to C# internal.
					vkRet = TT.VisibilityKind.@internal; 
					break;
				}
			}
			return vkRet;
		}
	
		public static TT.ParameterDirectionKind UmlParameterDirectionKind2TT(Uml2.ParameterDirectionKind pdk)
		{
			// In is the starting value, so the return direction, and anything else unmatched, maps
			// to in.
			TT.ParameterDirectionKind pdkRet = TT.ParameterDirectionKind.@in;
			switch(pdk)
			{
				case Uml2.ParameterDirectionKind.@in: 
				{
					pdkRet = TT.ParameterDirectionKind.@in; 
					break;
				}
				case Uml2.ParameterDirectionKind.inout: 
				{
					pdkRet = TT.ParameterDirectionKind.@ref; 
					break;
				}
				case Uml2.ParameterDirectionKind.@out: 
				{
					pdkRet = TT.ParameterDirectionKind.@out; 
					break;
				} 
			}
			return pdkRet;
		}
	}
}
