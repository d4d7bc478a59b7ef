/*
 * Tests XMI reading and writing of UML models through a SerializationDriver carrying the Uml2
 * serializer. AssertLibrary checks the example library model in detail. It is used on the model
 * read by ModelProvider and on a model written and then read back. Small XMI documents written to
 * temporary files check flags and defaults, redefined ports, warnings for unknown elements, and
 * errors for bad enumeration literals. One test swaps Console.Out, so the class sits in the
 * Console collection.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml;
using CalreVik.ExpertSystem;
using CalreVik.Uml2;
using CalreVik.Xmi2;
using Xunit;

namespace CalreVik.Tests
{
	[Collection("Console")]
	public class Uml2XmiTests
	{
		/// <summary>
		/// The example model is read from a data folder beside the test binaries.
		/// </summary>
		private static readonly string ModelPath = Path.Combine(AppContext.BaseDirectory, "data", "uml-model.xmi");

		/// <summary>
		/// Each call builds a new driver with one serializer, so reading and writing in a round
		/// trip never share a driver.
		/// </summary>
		private static SerializationDriver Driver()
		{
			SerializationDriver driver = new SerializationDriver();
			driver.AddSerializer(new CalreVik.Uml2.Serialization.Serializer());
			return driver;
		}

		private static string TempXmi(string body)
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "<xmi:XMI xmlns:xmi='http://schema.omg.org/spec/XMI/2.1' xmlns:uml='http://schema.omg.org/spec/uml/2.0/uml.xmi'>" + body + "</xmi:XMI>");
			return path;
		}

		/// <summary>
		/// Single fails when no element or more than one element of the kind has the name, so each
		/// lookup also checks uniqueness.
		/// </summary>
		private static T Named<T>(IEnumerable set, string name) where T : NamedElement
		{
			return set.OfType<T>().Single(e => e.Name == name);
		}

		/// <summary>
		/// Checks the model of examples/uml2csharp/model.xmi: names, visibility, owners, qualified
		/// names, types, multiplicities and references.
		/// </summary>
		private static void AssertLibrary(IList model)
		{
			// The file holds two roots: the System package of primitive types and the Library
			// model.
			Assert.Equal(2, model.Count);
			Package system = Named<Package>(model, "System");
			Model library = Named<Model>(model, "Library");
			Assert.Equal(new[] { "Int32", "String", "Boolean", "Void", "Double", "DateTime" }, system.OwnedType.Cast<PrimitiveType>().Select(t => t.Name));
			PrimitiveType str = Named<PrimitiveType>(system.OwnedType, "String");
			Assert.Equal("System::String", str.QualifiedName);
			Package catalog = Named<Package>(library.NestedPackage, "Catalog");
			Package lending = Named<Package>(library.NestedPackage, "Lending");
			Assert.Same(library, catalog.NestingPackage);
			Assert.Equal("Library::Lending", lending.QualifiedName);

			Enumeration genre = Named<Enumeration>(catalog.OwnedType, "Genre");
			Assert.Equal(new[] { "Fiction", "Science", "History" }, genre.OwnedLiteral.Cast<EnumerationLiteral>().Select(l => l.Name));
			Assert.All(genre.OwnedLiteral.Cast<EnumerationLiteral>(), l => Assert.Same(genre, l.Enumeration));
			Class item = Named<Class>(catalog.OwnedType, "Item");
			Assert.True(item.IsAbstract);
			Assert.Same(catalog, item.Package);
			Assert.Equal("Library::Catalog::Item", item.QualifiedName);
			Property title = Named<Property>(item.OwnedAttribute, "title");
			Assert.Same(str, title.Type);
			Assert.Same(item, title.Class);
			Assert.Equal("Library::Catalog::Item::title", title.QualifiedName);
			Assert.Same(genre, Named<Property>(item.OwnedAttribute, "genre").Type);
			Property tags = Named<Property>(item.OwnedAttribute, "tags");
			// tags is read as 0..*; title keeps the default single value and is not static.
			Assert.True(tags.IsMultivalued() && tags.Lower == 0 && tags.Upper.IsInfinity);
			Assert.False(title.IsMultivalued() || title.IsStatic);
			Assert.True(Named<Property>(item.OwnedAttribute, "count").IsStatic);
			Operation describe = Named<Operation>(item.OwnedOperation, "Describe");
			Assert.Same(item, describe.Class);
			Assert.Same(str, describe.Type);

			Class book = Named<Class>(catalog.OwnedType, "Book");
			Assert.True(book.IsLeaf && !book.IsAbstract);
			Generalization general = (Generalization)Assert.Single(book.Generalization);
			Assert.Same(item, general.General);
			Assert.Same(book, general.Specific);
			Assert.Equal(VisibilityKind.@private, Named<Property>(book.OwnedAttribute, "isbn").Visibility);
			Assert.Equal(VisibilityKind.@public, Named<Property>(book.OwnedAttribute, "published").Visibility);

			Interface catalogue = Named<Interface>(catalog.OwnedType, "Catalogue");
			Operation find = Named<Operation>(catalogue.OwnedOperation, "Find");
			Assert.Equal("Library::Catalog::Catalogue::Find", find.QualifiedName);
			Parameter[] findParameters = find.OwnedParameter.Cast<Parameter>().ToArray();
			// The return value is an owned parameter with return direction, and the operation's
			// Type is read from it.
			Assert.Equal(new[] { ParameterDirectionKind.@in, ParameterDirectionKind.@out, ParameterDirectionKind.@return }, findParameters.Select(p => p.Direction));
			Assert.Same(item, findParameters[1].Type);
			Assert.Same(find, findParameters[1].Operation);
			Assert.Same(Named<PrimitiveType>(system.OwnedType, "Boolean"), find.Type);

			Interface chargeable = Named<Interface>(lending.OwnedType, "Chargeable");
			Class member = Named<Class>(lending.OwnedType, "Member");
			Class loan = Named<Class>(lending.OwnedType, "Loan");
			InterfaceRealization realization = (InterfaceRealization)Assert.Single(loan.InterfaceRealization);
			Assert.Same(chargeable, realization.Contract);
			Assert.Same(loan, realization.ImplementingClassifier);
			Operation addFee = Named<Operation>(loan.OwnedOperation, "AddFee");
			Assert.Equal(ParameterDirectionKind.inout, Named<Parameter>(addFee.OwnedParameter, "total").Direction);
			// AddFee has no return-direction parameter, so it has no return result.
			Assert.Empty(addFee.ReturnResult());
			Assert.Same(loan, Named<Operation>(member.OwnedOperation, "Borrow").Type);

			Association borrowing = Named<Association>(lending.OwnedType, "Borrowing");
			Property loans = Named<Property>(member.OwnedAttribute, "loans");
			// The association owns one end, while the other end, loans, is an attribute of Member;
			// MemberEnd lists loans first.
			Property end = (Property)Assert.Single(borrowing.OwnedEnd);
			Assert.Same(borrowing, loans.Association);
			Assert.Same(borrowing, end.OwningAssociation);
			Assert.Same(member, end.Type);
			Assert.Equal(new object[] { loans, end }, borrowing.MemberEnd.Cast<object>());
			Assert.Equal("Library::Lending::Patron", Named<Actor>(lending.OwnedType, "Patron").QualifiedName);
			Assert.Same(member, Assert.Single(Named<UseCase>(lending.OwnedType, "BorrowItem").Subject));
		}

		[Fact]
		public void ModelProviderReadsTheModel()
		{
			StringDictionary parameters = new StringDictionary();
			parameters.Add("serializedModelPath", ModelPath);
			// ModelProvider takes the path from the serializedModelPath parameter and returns the
			// roots as a list.
			AssertLibrary((IList)((IModelProvider)new ModelProvider()).GetModel(parameters));
		}

		[Fact]
		public void WrittenModelReadsBackTheSame()
		{
			string path = Path.GetTempFileName();
			// The library is read, written to a temporary file and read again by separate drivers,
			// and must pass the same checks.
			Driver().Serialize(path, Driver().Deserialize(ModelPath));
			AssertLibrary(Driver().Deserialize(path));
		}

		[Fact]
		public void EngineRunsATaskOnAUmlModel()
		{
			XmlDocument task = new XmlDocument();
			task.Load(EngineTests.WriteTask(null, typeof(ModelProvider), "<param name='serializedModelPath' value='" + ModelPath + "'/>", typeof(Expert), ""));
			// A run that completes is expected to return null.
			Assert.Null(new Engine().ExecuteXmlTask(task));
		}

		[Fact]
		public void FlagsDefaultsAndInterfaceAttributesAreWrittenAndReadBack()
		{
			// Flags are set to non-default values, and the parameter is given a default text, so
			// the round trip shows that each is written and read back.
			string path = TempXmi("<uml:Package xmi:id='p' name='P'>"
				+ "<ownedType xmi:type='uml:Class' xmi:id='c' name='C' isActive='true'>"
				+ "<ownedAttribute xmi:id='a' name='a' type='c' isReadOnly='true' isComposite='true' aggregation='composite'/>"
				+ "<ownedOperation xmi:id='o' name='o' isAbstract='true'><ownedParameter xmi:id='x' name='x' type='c' default='none'/></ownedOperation></ownedType>"
				+ "<ownedType xmi:type='uml:Interface' xmi:id='i' name='I' isLeaf='true'><ownedAttribute xmi:id='ia' name='ia' type='c'/></ownedType>"
				+ "<ownedType xmi:type='uml:Enumeration' xmi:id='e' name='E' isLeaf='true' isAbstract='true'/></uml:Package>");
			string written = Path.GetTempFileName();
			Driver().Serialize(written, Driver().Deserialize(path));
			Package p = (Package)Assert.Single(Driver().Deserialize(written));
			Class c = Named<Class>(p.OwnedType, "C");
			Property a = Named<Property>(c.OwnedAttribute, "a");
			Operation o = Named<Operation>(c.OwnedOperation, "o");
			Assert.True(c.IsActive && a.IsReadOnly && a.IsComposite && o.IsAbstract);
			Assert.Equal(AggregationKind.composite, a.Aggregation);
			Assert.Equal("none", Named<Parameter>(o.OwnedParameter, "x").Default);
			Interface i = Named<Interface>(p.OwnedType, "I");
			Assert.True(i.IsLeaf);
			Assert.Equal("P::I::ia", Named<Property>(i.OwnedAttribute, "ia").QualifiedName);
			Enumeration e = Named<Enumeration>(p.OwnedType, "E");
			Assert.True(e.IsLeaf && e.IsAbstract);
		}

		[Fact]
		public void ARedefinedPortIsWrittenAndReadBack()
		{
			// q names p as its redefined port by xmi:id, and after the round trip the reference
			// must resolve to the same Port object.
			string path = TempXmi("<uml:Class xmi:id='c' name='C'><ownedPort xmi:id='p' name='p'/><ownedPort xmi:id='q' name='q' redefinedPort='p'/></uml:Class>");
			string written = Path.GetTempFileName();
			Driver().Serialize(written, Driver().Deserialize(path));
			Class c = (Class)Assert.Single(Driver().Deserialize(written));
			Assert.Same(Named<Port>(c.OwnedPort, "p"), Assert.Single(Named<Port>(c.OwnedPort, "q").RedefinedPort));
		}

		[Fact]
		public void UnknownElementIsWarnedAndSkipped()
		{
			string path = TempXmi("<uml:Widget xmi:id='w'/><uml:Package xmi:id='p' name='P'>"
				+ "<ownedType xmi:type='uml:Class' xmi:id='c' name='C'><bogus/><ownedAttribute xmi:id='a' name='a' type='c'/></ownedType></uml:Package>");
			// Console output is captured to read the warnings, and restored in finally even if
			// reading throws.
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			IList model;
			try
			{
				model = Driver().Deserialize(path);
			}
			finally
			{
				Console.SetOut(console);
			}
			Assert.Contains("element Widget at line 1", output.ToString());
			Assert.Contains("element bogus at line 1", output.ToString());
			// The unknown root and the nested bogus element are skipped, while the rest is read,
			// including the type reference back to C.
			Class c = Named<Class>(((Package)Assert.Single(model)).OwnedType, "C");
			Assert.Same(c, Named<Property>(c.OwnedAttribute, "a").Type);
		}

		[Fact]
		public void BadEnumerationLiteralFails()
		{
			string path = TempXmi("<uml:Package xmi:id='p' name='P'><ownedType xmi:type='uml:Class' xmi:id='c' name='C' visibility='bogus'/></uml:Package>");
			ApplicationException e = Assert.Throws<ApplicationException>(() => Driver().Deserialize(path));
			// An unknown visibility value fails the whole read, with the literal and its line in
			// the message.
			Assert.StartsWith("Unexpected enumeration literal: 'bogus' at line 1", e.Message);
		}
	}
}
