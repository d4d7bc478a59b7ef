/*
 * Tests the C# template tree. Classes, interfaces, enumerations, properties and comments are built
 * in code, and their ToString output is compared, text for text, with the expected source,
 * indented with tabs and joined with the platform newline. The last test checks how the default
 * name convention turns spaced words into class, interface, parameter and field names.
 */
using System;
using CalreVik.CSharpGeneration;
using CalreVik.CSharpGeneration.TemplateTree;
using Xunit;

namespace CalreVik.Tests
{
    public class CSharpGenerationTests
    {
        /// <summary>
        /// Joins the expected lines with Environment.NewLine, so the expected text matches the
        /// renderer's line breaks on any platform.
        /// </summary>
        private static string Lines(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Builds a method definition with the four properties every test sets; the caller adds
        /// parameters and IsStatic.
        /// </summary>
        private static MethodDefinition Method(VisibilityKind visibility, string type, string name, string body)
        {
            MethodDefinition method = new MethodDefinition();
            method.Visibility = visibility;
            method.Type = type;
            method.Name = name;
            method.Body = body;
            return method;
        }

        private static Parameter Param(ParameterDirectionKind direction, string type, string name)
        {
            Parameter parameter = new Parameter();
            parameter.Direction = direction;
            parameter.Type = type;
            parameter.Name = name;
            return parameter;
        }

        [Fact]
        public void ClassRendersNamespaceBaseListFieldsAndMethods()
        {
            Class c = new Class();
            c.Namespace = "Shop";
            c.Comment = new Comment("An order.");
            c.Visibility = VisibilityKind.@public;
            c.IsAbstract = true;
            c.Name = "Order";
            c.BaseClassName = "System.Object";
            c.ImplementedInterfaces.Add("System.IDisposable");
            c.ImplementedInterfaces.Add("System.ICloneable");
            // No visibility is set here, yet the expected output renders the field as private, so
            // private is a field's default.
            Field count = new Field();
            count.Type = "int";
            count.Name = "_count";
            c.Fields.Add(count);
            Field max = new Field();
            max.Visibility = VisibilityKind.@public;
            max.IsStatic = true;
            max.Type = "int";
            max.Name = "MAX";
            c.Fields.Add(max);
            // A null body still renders the braces, with an empty body line that holds only the
            // indentation.
            c.Methods.Add(Method(VisibilityKind.@public, "void", "Dispose", null));
            c.Methods.Add(Method(VisibilityKind.@public, "object", "Clone", "return MemberwiseClone();"));
            MethodDefinition find = Method(VisibilityKind.@protected, "int", "Find", "a = b = 0; return c;");
            find.IsStatic = true;
            // Parameters render in insertion order, each with its direction as a C# keyword: out,
            // ref or in.
            find.Parameters.Add(Param(ParameterDirectionKind.@out, "int", "a"));
            find.Parameters.Add(Param(ParameterDirectionKind.@ref, "int", "b"));
            find.Parameters.Add(Param(ParameterDirectionKind.@in, "int", "c"));
            c.Methods.Add(find);

            // The comment goes above the class with "// " at the class's indentation, and every
            // member is indented one level deeper than the class.
            Assert.Equal(Lines(
                "namespace Shop",
                "{",
                "\t// An order.",
                "\tpublic abstract class Order : System.Object, System.IDisposable, System.ICloneable",
                "\t{",
                "\t\tprivate int _count;",
                "\t\tpublic static int MAX;",
                "\t\tpublic void Dispose()",
                "\t\t{",
                "\t\t\t",
                "\t\t}",
                "\t\tpublic object Clone()",
                "\t\t{",
                "\t\t\treturn MemberwiseClone();",
                "\t\t}",
                "\t\tprotected static int Find(out int a, ref int b, in int c)",
                "\t\t{",
                "\t\t\ta = b = 0; return c;",
                "\t\t}",
                "\t}",
                "}"), c.ToString());
        }

        [Fact]
        public void ClassWithoutNamespaceRendersNoNamespace()
        {
            Class c = new Class();
            c.IsSealed = true;
            c.Name = "Special";
            c.BaseClassName = "Order";

            // With no namespace, the namespace and brace lines come out empty instead of
            // vanishing, so the text still has nine lines. The unset comment line and the two
            // member section lines keep only their indentation. An unset class visibility renders
            // nothing, unlike a field's default of private.
            string expected = Lines("", "", "\t", "\tsealed class Special : Order", "\t{", "\t\t", "\t\t", "\t}", "");
            Assert.Equal(expected, c.ToString());
            // An empty namespace renders exactly as a null one.
            c.Namespace = "";
            Assert.Equal(expected, c.ToString());
        }

        [Fact]
        public void InterfaceRendersBaseInterfacesAndMembersWithoutVisibility()
        {
            Interface i = new Interface();
            i.Namespace = "Shop";
            i.Visibility = VisibilityKind.@public;
            i.Name = "IShop";
            i.ImplementedInterfaces.Add("System.IDisposable");
            i.ImplementedInterfaces.Add("IOrder");
            PropertyDeclaration name = new PropertyDeclaration();
            name.Type = "string";
            name.Name = "Name";
            i.PropertyDeclarations.Add(name);
            PropertyDeclaration size = new PropertyDeclaration();
            // HasSet false drops the setter; Name, left at the default, renders with both get and
            // set.
            size.HasSet = false;
            size.Type = "int";
            size.Name = "Size";
            i.PropertyDeclarations.Add(size);
            // The visibility set on this interface method is left out of the output, as the
            // expected line shows.
            MethodDeclaration open = new MethodDeclaration(false);
            open.Visibility = VisibilityKind.@public;
            open.Type = "bool";
            open.Name = "Open";
            open.Parameters.Add(Param(ParameterDirectionKind.@ref, "string", "path"));
            i.MethodDeclarations.Add(open);
            MethodDeclaration close = new MethodDeclaration(false);
            // Close sets ReturnType where Open sets Type; both render as the return type in the
            // expected output.
            close.ReturnType = "void";
            close.Name = "Close";
            i.MethodDeclarations.Add(close);
            // Rendered alone first, as the generator's trace does; the interface must still indent it.
            Assert.Equal("void Close();", close.ToString());

            // The interface has no comment, yet an indented empty line still holds its place above
            // the declaration.
            Assert.Equal(Lines(
                "namespace Shop",
                "{",
                "\t",
                "\tpublic interface IShop : System.IDisposable, IOrder",
                "\t{",
                "\t\tstring Name { get; set; }",
                "\t\tint Size { get; }",
                "\t\tbool Open(ref string path);",
                "\t\tvoid Close();",
                "\t}",
                "}"), i.ToString());
        }

        [Fact]
        public void EnumerationRendersBaseTypeAndLiterals()
        {
            Enumeration e = new Enumeration();
            e.Namespace = "Shop";
            e.Visibility = VisibilityKind.@internal;
            e.Name = "Color";
            e.BaseType = "byte";
            e.Literals.Add("Red");
            e.Literals.Add("Green");

            // Literals are separated by commas with none after the last, and the base type follows
            // a colon.
            Assert.Equal(Lines(
                "namespace Shop", "{", "\t", "\tinternal enum Color : byte", "\t{", "\t\tRed,", "\t\tGreen", "\t}", "}"), e.ToString());
        }

        [Fact]
        public void PropertyDefinitionRendersAccessorBodiesOnTheirOwnLines()
        {
            PropertyDefinition p = new PropertyDefinition();
            p.Type = "int";
            p.Name = "Count";
            p.GetAccessorBody = "return _count;";
            p.SetAccessorBody = "_count = value;";

            // With no visibility set, the property renders as public, unlike a field. Each
            // accessor body sits inside braces on the accessor's own line.
            Assert.Equal(Lines("public int Count", "{", "\tget { return _count; }", "\tset { _count = value; }", "}"), p.ToString());
        }

        [Fact]
        public void CommentPrefixesEveryLineAboveTheMember()
        {
            Field f = new Field();
            f.Comment = new Comment("Upper bound." + Environment.NewLine + "Never negative.");
            f.Type = "int";
            f.Name = "_max";

            // Comment text with a line break becomes one "// " line per line of text, all placed
            // above the field.
            Assert.Equal(Lines("// Upper bound.", "// Never negative.", "private int _max;"), f.ToString());
        }

        [Fact]
        public void DefaultNameConventionShapesNames()
        {
            INameConvention convention = NameConvention.Current;

            // Words are split on spaces. Class names join them in Pascal case, and interface names
            // add a leading I. Parameter names lower only the first word and keep the rest as
            // written, so "ID" stays "ID". Private fields get an underscore and camel case, and
            // public fields become upper case joined by underscores.
            Assert.Equal("OrderLine", convention.ClassName("order line"));
            Assert.Equal("IOrderItem", convention.InterfaceName("order item"));
            Assert.Equal("orderLineID", convention.ParameterName("Order Line ID"));
            Assert.Equal("_orderId", convention.PrivateFieldName("Order Id"));
            Assert.Equal("ORDER_ID", convention.PublicFieldName("order id"));
        }
    }
}
