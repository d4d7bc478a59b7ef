/*
 * Tests reading, writing and cloning CMOF models. Most tests load data/cmof-model.xmi through a
 * SerializationDriver that holds the CMOF serializer, and often write the model to a temporary
 * file and read it again. They then walk the packages by name with Named and check owners, types,
 * multiplicities, opposites and qualified names, through AssertShop or inline assertions. Other
 * tests feed small hand-written XMI documents to see how unknown elements and bad enumeration
 * literals are reported, and one runs the whole engine from an XML task.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml;
using CalreVik.ExpertSystem;
using CalreVik.Mof2.Cmof;
using CalreVik.Xmi2;
using Xunit;

namespace CalreVik.Tests
{
	/// <summary>
	/// Some tests here redirect Console.Out, which is shared by the whole process. Joining the
	/// Console collection keeps xUnit from running them in parallel with other tests of that
	/// collection.
	/// </summary>
	[Collection("Console")]
	public class CmofTests
	{
		private static readonly string ModelPath = Path.Combine(AppContext.BaseDirectory, "data", "cmof-model.xmi");

		/// <summary>
		/// Builds a driver with only the CMOF serializer registered; tests call it afresh for each
		/// read and each write.
		/// </summary>
		private static SerializationDriver Driver()
		{
			SerializationDriver driver = new SerializationDriver();
			driver.AddSerializer(new CalreVik.Mof2.Cmof.Serialization.Serializer());
			return driver;
		}

		/// <summary>
		/// Wraps the body in an XMI root element that declares the xmi and cmof prefixes, so a
		/// fragment parses as a whole document.
		/// </summary>
		private static string TempXmi(string body)
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "<xmi:XMI xmlns:xmi='http://schema.omg.org/spec/XMI/2.1' xmlns:cmof='http://schema.omg.org/spec/mof/2.0/cmof.xmi'>" + body + "</xmi:XMI>");
			return path;
		}

		/// <summary>
		/// Single throws when no element of type T, or more than one, has the name, so each lookup
		/// also asserts that the name is unique within that type.
		/// </summary>
		private static T Named<T>(IEnumerable set, string name) where T : NamedElement
		{
			return set.OfType<T>().Single(e => e.Name == name);
		}

		/// <summary>
		/// Checks the model of data/cmof-model.xmi: names, owners, types and references.
		/// </summary>
		private static void AssertShop(IList model)
		{
			Package shop = Named<Package>(model, "Shop");
			Package books = Named<Package>(shop.NestedPackage, "Books");
			Assert.Same(shop, books.NestingPackage);
			Class item = Named<Class>(shop.OwnedType, "Item");
			Class order = Named<Class>(shop.OwnedType, "Order");
			Class book = Named<Class>(books.OwnedType, "Book");
			PrimitiveType str = Named<PrimitiveType>(shop.OwnedType, "String");
			Enumeration status = Named<Enumeration>(shop.OwnedType, "Status");
			Association assoc = Named<Association>(shop.OwnedType, "A_order_items");
			Assert.Equal("Shop::Books::Book", book.QualifiedName);
			// Book's only superclass is Item, and ConformsTo follows that generalization.
			Assert.Same(item, Assert.Single(book.SuperClass));
			Assert.True(((Classifier)book).ConformsTo(item));
			Assert.True(item.IsAbstract);
			Assert.Equal(new[] { "open", "closed" }, status.OwnedLiteral.Cast<EnumerationLiteral>().Select(l => l.Name));
			Assert.All(status.OwnedLiteral.Cast<EnumerationLiteral>(), l => Assert.Same(status, l.Enumeration));

			Property title = Named<Property>(item.OwnedAttribute, "title");
			Assert.Same(str, title.Type);
			Assert.True(title.IsReadOnly);
			Property orderStatus = Named<Property>(order.OwnedAttribute, "status");
			Assert.Same(status, orderStatus.Type);
			Assert.Same(order, orderStatus.Class);
			Property items = Named<Property>(order.OwnedAttribute, "items");
			Assert.Same(item, items.Type);
			// items has multiplicity 0..*: Lower is unsigned, and Upper reports infinity rather
			// than a number.
			Assert.Equal(0u, items.Lower);
			Assert.True(items.Upper.IsInfinity);
			Assert.True(items.IsOrdered && items.IsComposite && items.IsMultivalued);
			Assert.Same(assoc, items.Association);

			// The association owns only the opposite end, typed Order; the items end belongs to
			// Order. MemberEnd holds both, which makes two distinct ends.
			Property end = (Property)Assert.Single(assoc.OwnedEnd);
			Assert.Same(assoc, end.OwningAssociation);
			Assert.Same(order, end.Type);
			Assert.Equal(2, assoc.MemberEnd.Cast<object>().Distinct().Count());
			Assert.Contains(items, assoc.MemberEnd.Cast<object>());

			Operation close = Named<Operation>(order.OwnedOperation, "close");
			Assert.Same(order, close.Class);
			Assert.Same(status, close.Type);
			Parameter[] parameters = close.OwnedParameter.Cast<Parameter>().ToArray();
			Assert.Equal(new[] { "item", "note" }, parameters.Select(p => p.Name));
			Assert.All(parameters, p => Assert.Same(close, p.Operation));
			Assert.Same(item, parameters[0].Type);
			Assert.Equal(0u, parameters[1].Lower);
		}

		[Fact]
		public void ModelProviderReadsTheModel()
		{
			StringDictionary parameters = new StringDictionary();
			parameters.Add("serializedModelPath", ModelPath);
			// The provider takes the file path from the serializedModelPath parameter and returns
			// the top-level elements as a list.
			IList model = (IList)((IModelProvider)new ModelProvider()).GetModel(parameters);
			AssertShop(model);
		}

		[Fact]
		public void WrittenModelReadsBackTheSame()
		{
			string path = Path.GetTempFileName();
			// Round trip: the model read from the file is written to a temp file, and the copy
			// read back must pass the same checks.
			Driver().Serialize(path, Driver().Deserialize(ModelPath));
			AssertShop(Driver().Deserialize(path));
		}

		[Fact]
		public void WrittenDataTypeReadsBackInItsPackage()
		{
			IList model = Driver().Deserialize(ModelPath);
			Package shop = Named<Package>(model, "Shop");
			DataType point = Create.DataType();
			point.Name = "Point";
			shop.OwnedType.Add(point);
			// The type is added to OwnedType and Package is set as well, then the title attribute
			// is retyped to it. The written file must therefore carry both the nested element and
			// a reference to it.
			point.Package = shop;
			Named<Property>(Named<Class>(shop.OwnedType, "Item").OwnedAttribute, "title").Type = point;
			string path = Path.GetTempFileName();
			Driver().Serialize(path, model);

			shop = Named<Package>(Driver().Deserialize(path), "Shop");
			DataType read = Named<DataType>(shop.OwnedType, "Point");
			Assert.Same(shop, read.Package);
			Assert.Equal("Shop::Point", read.QualifiedName);
			Assert.Same(read, Named<Property>(Named<Class>(shop.OwnedType, "Item").OwnedAttribute, "title").Type);
		}

		[Fact]
		public void OwnersGiveQualifiedNamesBinaryEndsTheirOppositesAndClonesCopyTheirValues()
		{
			Package shop = Named<Package>(Driver().Deserialize(ModelPath), "Shop");
			Class order = Named<Class>(shop.OwnedType, "Order");
			Property items = Named<Property>(order.OwnedAttribute, "items");
			Property end = (Property)Assert.Single(Named<Association>(shop.OwnedType, "A_order_items").OwnedEnd);
			// items and the association's owned end are each other's Opposite. status belongs to
			// no association, so it has none.
			Assert.Same(end, items.Opposite);
			Assert.Same(items, end.Opposite);
			Assert.Null(Named<Property>(order.OwnedAttribute, "status").Opposite);
			// Qualified names join the owners' names with "::", down through package, class or
			// enumeration to the member.
			Assert.Equal("Shop::Order::items", items.QualifiedName);
			Assert.Equal("Shop::Order::close", Named<Operation>(order.OwnedOperation, "close").QualifiedName);
			Assert.Equal("Shop::Status::open", Named<EnumerationLiteral>(Named<Enumeration>(shop.OwnedType, "Status").OwnedLiteral, "open").QualifiedName);

			DataType point = Create.DataType();
			point.Name = "Point";
			point.OwnedRule.Add(Create.Constraint());
			DataType pointClone = (DataType)((ICloneable)point).Clone();
			Assert.Equal("Point", pointClone.Name);
			// The clone holds its own copy of the owned rule, not the same object.
			Assert.NotSame(point.OwnedRule[0], Assert.Single(pointClone.OwnedRule));
			Expression sum = Create.Expression();
			sum.Symbol = "+";
			OpaqueExpression one = Create.OpaqueExpression();
			one.Body = "1";
			sum.Operand.Add(one);
			Expression sumClone = (Expression)((ICloneable)sum).Clone();
			Assert.Equal("+", sumClone.Symbol);
			OpaqueExpression oneClone = (OpaqueExpression)Assert.Single(sumClone.Operand);
			Assert.NotSame(one, oneClone);
			Assert.Equal("1", oneClone.Body);
		}

		[Fact]
		public void ClonesOwnTheirClonedPartsAndCopyTheirReferences()
		{
			Package shop = Named<Package>(Driver().Deserialize(ModelPath), "Shop");
			Class order = Named<Class>(shop.OwnedType, "Order");
			Association assoc = Named<Association>(shop.OwnedType, "A_order_items");
			Operation close = Named<Operation>(order.OwnedOperation, "close");
			close.Lower = 0;
			close.IsUnique = false;
			close.RaisedException.Add(Named<Class>(shop.OwnedType, "Item"));
			// Cloning Order copies its owned attributes and operations, and the copies point back
			// to the clone. References such as Association and RaisedException stay on the same
			// objects as in the original.
			Class orderClone = order.Clone();
			Property items = Named<Property>(orderClone.OwnedAttribute, "items");
			Assert.Same(orderClone, items.Class);
			Assert.Same(assoc, items.Association);
			Operation closeClone = Named<Operation>(orderClone.OwnedOperation, "close");
			Assert.Same(orderClone, closeClone.Class);
			Assert.True(closeClone.Lower == 0 && !closeClone.IsUnique);
			Assert.Same(close.RaisedException[0], Assert.Single(closeClone.RaisedException));
			Assert.All(closeClone.OwnedParameter.Cast<Parameter>(), p => Assert.Same(closeClone, p.Operation));
			Association assocClone = assoc.Clone();
			Assert.Same(assocClone, ((Property)Assert.Single(assocClone.OwnedEnd)).OwningAssociation);

			PackageImport import = Create.PackageImport();
			import.Visibility = VisibilityKind.@private;
			import.ImportedPackage = Named<Package>(shop.NestedPackage, "Books");
			import.ImportingNamespace = shop;
			PackageImport importClone = import.Clone();
			Assert.Equal(VisibilityKind.@private, importClone.Visibility);
			Assert.Same(import.ImportedPackage, importClone.ImportedPackage);
			Assert.Same(shop, importClone.ImportingNamespace);
			// Once Order owns the import, a clone of Order points the cloned import's
			// ImportingNamespace at that clone. A clone of the import alone keeps shop.
			order.PackageImport.Add(import);
			Class withImport = order.Clone();
			Assert.All(withImport.PackageImport.Cast<PackageImport>(), i => Assert.Same(withImport, i.ImportingNamespace));
		}

		[Fact]
		public void ObjectOnlyReferencedIsWrittenToo()
		{
			Package shop = (Package)Driver().Deserialize(ModelPath)[0];
			string path = Path.GetTempFileName();
			// Only Books is written, yet it refers to Item and String in the Shop package. Those
			// referenced objects must be written too, and they come back at the top level of the
			// list that is read.
			Driver().Serialize(path, shop.NestedPackage);
			IList model = Driver().Deserialize(path);
			Class book = Named<Class>(Named<Package>(model, "Books").OwnedType, "Book");
			Class item = Named<Class>(model, "Item");
			Assert.Same(item, Assert.Single(book.SuperClass));
			Assert.Same(Named<PrimitiveType>(model, "String"), Named<Property>(item.OwnedAttribute, "title").Type);
		}

		[Fact]
		public void UnknownElementIsWarnedAndSkipped()
		{
			// Widget at the top level and bogus inside the class are unknown to the CMOF
			// serializer; the package and class around them are valid.
			string path = TempXmi("<xmi:Documentation/><cmof:Widget xmi:id='w'/>"
				+ "<cmof:Package xmi:id='p' name='P'><ownedType xmi:type='cmof:Class' xmi:id='c' name='C'><bogus/></ownedType></cmof:Package>");
			// Warnings go to Console.Out, so it is captured here and restored in finally even if
			// Deserialize throws.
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
			Assert.Contains("element bogus couldn't be deserialized", output.ToString());
			// Both unknown elements are dropped, leaving the package as the only top-level
			// element, with class C still read.
			Assert.Equal("C", Named<Class>(((Package)Assert.Single(model)).OwnedType, "C").Name);
		}

		[Fact]
		public void BadEnumerationLiteralFails()
		{
			// visibility holds a literal that VisibilityKind lacks; importedPackage refers to the
			// package's own id.
			string path = TempXmi("<cmof:Package xmi:id='p' name='P'><packageImport xmi:type='cmof:PackageImport' xmi:id='i' importedPackage='p' visibility='bogus'/></cmof:Package>");
			ApplicationException e = Assert.Throws<ApplicationException>(() => Driver().Deserialize(path));
			// Unlike an unknown element, a bad literal aborts the read, and the message carries
			// the line number.
			Assert.StartsWith("Unexpected enumeration literal: 'bogus' at line 1", e.Message);
		}

		[Fact]
		public void EngineRunsATaskOnACmofModel()
		{
			XmlDocument task = new XmlDocument();
			// The task names the CMOF model provider and the Expert by assembly path and full
			// class name, and passes the model path as serializedModelPath. The test expects
			// ExecuteXmlTask to return null for this run.
			task.LoadXml("<task><inputModelProvider><dll>" + typeof(ModelProvider).Assembly.Location + "</dll>"
				+ "<fullClassName>CalreVik.Mof2.Cmof.ModelProvider</fullClassName><parameters><param name='serializedModelPath' value='" + ModelPath + "'/></parameters></inputModelProvider>"
				+ "<expertSystem><dll>" + typeof(Expert).Assembly.Location + "</dll><fullClassName>CalreVik.ExpertSystem.Expert</fullClassName></expertSystem></task>");
			Assert.Null(new Engine().ExecuteXmlTask(task));
		}
	}
}
