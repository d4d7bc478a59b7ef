/*
 * Exercises the Uml2 metamodel on a small model wired by hand in the constructor. xUnit makes a
 * new instance for each test, so every test starts from the same untouched model. The tests cover
 * the Create factory methods and owners, namespaces and qualified names. They also cover derived
 * unions and recursive walks, the UML to C# generator, and the consistency of sets with their
 * unions. Deletion, multiplicity bounds, owner dispatch by kind, member distinguishability,
 * imports and inherited members are checked too.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using CalreVik.Uml2;
using Xunit;
using Type = CalreVik.Uml2.Type;
using UnlimitedNatural = CalreVik.Mof2.Cmof.UnlimitedNatural;

namespace CalreVik.Tests
{
	/// <summary>The generator writes to the console, so these do not run beside the tests that capture it.</summary>
	[Collection("Console")]
	public class Uml2ModelTests
	{
		/// <summary>
		/// Every element comes from the Create factory and is linked in the constructor; each test
		/// gets fresh copies.
		/// </summary>
		readonly Model model = Create.Model();
		readonly Package core = Create.Package(), sys = Create.Package();
		readonly PrimitiveType str = Create.PrimitiveType(), int32 = Create.PrimitiveType();
		readonly Class a = Create.Class(), b = Create.Class();
		readonly Interface i = Create.Interface();
		readonly Enumeration kind = Create.Enumeration();
		readonly EnumerationLiteral red = Create.EnumerationLiteral();
		readonly Property x = Create.Property(), xs = Create.Property(), y = Create.Property();
		readonly Operation f = Create.Operation(), h = Create.Operation(), g = Create.Operation();
		readonly Parameter n = Create.Parameter();
		readonly Generalization gen = Create.Generalization();
		readonly InterfaceRealization real = Create.InterfaceRealization();

		/// <summary>
		/// Model::Core holds A, B : A, I (realized by A) and Kind { red }; System holds String and Int32.
		/// A has x : String, xs : String[1..*], f(out n : String[1..3]) : Int32 and h() : String[*];
		/// I has y : String and g().
		/// </summary>
		public Uml2ModelTests()
		{
			// Each ownership is set from both ends, the owner's collection and the element's back
			// reference.
			model.Name = "Model"; core.Name = "Core"; sys.Name = "System";
			model.NestedPackage.Add(core); core.NestingPackage = model;
			Add(sys, str, "String"); Add(sys, int32, "Int32");
			Add(core, a, "A"); Add(core, b, "B"); Add(core, i, "I"); Add(core, kind, "Kind");
			red.Name = "red"; kind.OwnedLiteral.Add(red); red.Enumeration = kind;
			x.Name = "x"; x.Type = str; a.OwnedAttribute.Add(x); x.Class = a;
			// Only the upper bound is set to Infinity; the default lower bound of 1 makes xs 1..*,
			// which later tests rely on.
			xs.Name = "xs"; xs.Type = str; xs.Upper = UnlimitedNatural.Infinity; a.OwnedAttribute.Add(xs); xs.Class = a;
			// Casting to TypedElement picks that interface's Type; the value ends up on a return
			// parameter that ReturnResult later yields.
			f.Name = "f"; ((TypedElement)f).Type = int32; a.OwnedOperation.Add(f); f.Class = a;
			// n is an out parameter with bounds 1..3, the default lower bound and an upper bound
			// of 3.
			n.Name = "n"; n.Type = str; n.Direction = ParameterDirectionKind.@out; n.Upper = 3u; f.OwnedParameter.Add(n); n.Operation = f;
			h.Name = "h"; ((TypedElement)h).Type = str; ((MultiplicityElement)h).Upper = UnlimitedNatural.Infinity; a.OwnedOperation.Add(h); h.Class = a;
			y.Name = "y"; y.Type = str; i.OwnedAttribute.Add(y); y.Interface = i;
			g.Name = "g"; i.OwnedOperation.Add(g); g.Owner = i;
			gen.General = a; b.Generalization.Add(gen); gen.Specific = b;
			real.Contract = i; a.InterfaceRealization.Add(real); real.ImplementingClassifier = a;
		}

		/// <summary>
		/// Names the type and links it into the package from both sides.
		/// </summary>
		static void Add(Package package, Type type, string name)
		{
			type.Name = name;
			package.OwnedType.Add(type);
			type.Package = package;
		}

		/// <summary>
		/// Copies any set into an array so Assert.Equal compares the items in order.
		/// </summary>
		static object[] Items(IEnumerable set) { return set.Cast<object>().ToArray(); }

		[Fact]
		public void EveryCreateMethodReturnsAUsableElementOfItsInterface()
		{
			// Every public static factory is invoked through reflection. Each result must be an
			// instance of its declared return type and own nothing. Each named element left
			// without an owner must have its bare name as qualified name.
			foreach (MethodInfo method in typeof(Create).GetMethods(BindingFlags.Public | BindingFlags.Static))
			{
				object element = method.Invoke(null, null);
				Assert.True(method.ReturnType.IsInstanceOfType(element), method.Name);
				if (element is Element owner)
					Assert.Empty(owner.OwnedElement);
				if (element is NamedElement named)
				{
					named.Name = method.Name;
					Assert.Equal(method.Name, named.QualifiedName);
				}
			}
		}

		[Fact]
		public void AModelBuiltByHandHasItsOwnersQualifiedNamesAndDerivedUnions()
		{
			Assert.Equal("Model::Core::A", a.QualifiedName);
			Assert.Equal("Model::Core::A::f::n", n.QualifiedName);
			Assert.Equal("Model::Core::Kind::red", red.QualifiedName);
			Assert.Equal("Model::Core::I::g", g.QualifiedName);
			Assert.Same(model, core.Owner); Assert.Same(model, core.Namespace);
			Assert.Same(core, a.Owner); Assert.Same(core, i.Namespace);
			Assert.Same(a, x.Owner); Assert.Same(a, f.Namespace); Assert.Same(f, n.Owner); Assert.Same(i, y.Namespace);
			Assert.Same(b, gen.Owner); Assert.Same(a, real.Owner);

			// Derived unions list members in the order they were added: types as added to core,
			// then a's attributes, operations and realization.
			Assert.Equal(new object[] { core }, Items(model.OwnedElement));
			Assert.Equal(new object[] { core }, Items(((Namespace)model).OwnedMember));
			Assert.Equal(new object[] { core }, Items(model.Member));
			Assert.Equal(new object[] { a, b, i, kind }, Items(((Namespace)core).OwnedMember));
			Assert.Equal(new object[] { a, b, i, kind }, Items(core.OwnedElement));
			Assert.Equal(new object[] { x, xs, f, h, real }, Items(a.OwnedElement));
			Assert.Equal(new object[] { x, xs, f, h }, Items(a.OwnedMember));
			// Features reach Member both as owned members and as features.
			Assert.Equal(new object[] { x, xs, f, h }, a.Member.Cast<object>().Distinct());
			Assert.Equal(new object[] { x, xs, f, h }, Items(a.Feature));
			Assert.Equal(new object[] { x, xs }, Items(a.Attribute));
			Assert.Equal(new object[] { real }, Items(a.ClientDependency));
			Assert.Equal(new object[] { gen }, Items(b.OwnedElement));
			Assert.Equal(new object[] { red }, Items(kind.OwnedMember));
			Assert.Equal(new object[] { y, g }, Items(i.Feature));
			Assert.Equal(new object[] { y }, Items(i.Attribute));
			// f's return parameter, created when f's type was set, comes before n, which was added
			// afterwards.
			Assert.Equal(new object[] { f.ReturnResult()[0], n }, Items(f.OwnedMember));
			Assert.Equal(new object[] { a }, Items(x.FeaturingClassifier));
			Assert.Equal(new object[] { a }, Items(f.FeaturingClassifier));
			Assert.Equal(new object[] { b }, Items(gen.Source)); Assert.Equal(new object[] { a }, Items(gen.Target));
			Assert.Equal(new object[] { a }, Items(real.Client)); Assert.Equal(new object[] { i }, Items(real.Supplier));
		}

		[Fact]
		public void AllOwnedElementsAndAllNamespacesWalkTheWholeTreeAndOneValueEndsReadAsSets()
		{
			object fResult = f.ReturnResult()[0], hResult = h.ReturnResult()[0];
			// The walk lists an element's direct owned elements first, then the full walk of each
			// in turn. For a this gives x, xs, f, h and real, then f's fResult and n, then h's
			// hResult.
			Assert.Equal(new object[] { x, xs, f, h, real, fResult, n, hResult }, Items(a.AllOwnedElements()));
			Assert.Equal(new object[] { core, a, b, i, kind, x, xs, f, h, real, fResult, n, hResult, gen, y, g, red }, Items(model.AllOwnedElements()));
			Assert.Empty(n.AllOwnedElements());
			// Namespaces run from the nearest outward, and the outermost model has none.
			Assert.Equal(new object[] { f, a, core, model }, Items(n.AllNamespaces()));
			Assert.Empty(model.AllNamespaces());

			// One-valued ends read through a set-typed base interface give an empty set when unset
			// and a one-item set once assigned.
			EventOccurrence stop = Create.Stop();
			Assert.Empty(((InteractionFragment)stop).Covered);
			stop.Covered = Create.Lifeline();
			Assert.Equal(new object[] { stop.Covered }, Items(((InteractionFragment)stop).Covered));
			Extension extension = Create.Extension();
			Assert.Empty(((Association)extension).OwnedEnd);
			extension.OwnedEnd = Create.ExtensionEnd();
			Assert.Equal(new object[] { extension.OwnedEnd }, Items(((Association)extension).OwnedEnd));
		}

		[Fact]
		public void TheUmlToCSharpGeneratorWalksTheModelWithoutChangingItsOwnership()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			CalreVik.ExpertSystem.Environment env = new CalreVik.ExpertSystem.Environment(
				new StringDictionary { { "outputPath", dir }, { "projectNamespace", "Gen" } });
			// The input is a list of two roots, so the generator sees both the model and the
			// System package.
			env.InputModel = new ArrayList { model, sys };
			// Protected and package members, and operations returning an enumeration and a Boolean.
			PrimitiveType boolean = Create.PrimitiveType(); Add(sys, boolean, "Boolean");
			Operation k = Create.Operation(), t = Create.Operation();
			// Each operation is linked from both ends, as the constructor does for its own
			// elements.
			k.Name = "k"; ((TypedElement)k).Type = kind; k.Visibility = VisibilityKind.@protected; b.OwnedOperation.Add(k); k.Class = b;
			t.Name = "t"; ((TypedElement)t).Type = boolean; t.Visibility = VisibilityKind.package; b.OwnedOperation.Add(t); t.Class = b;
			CalreVik.Generators.Uml2CSharp.Expert expert = new CalreVik.Generators.Uml2CSharp.Expert(env);
			expert.AssignParameters();
			expert.Process();
			string[] files = Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(s => s).ToArray();
			string classA = File.ReadAllText(Path.Combine(dir, "A.cs"));
			string classB = File.ReadAllText(Path.Combine(dir, "B.cs"));
			string iface = File.ReadAllText(Path.Combine(dir, "I.cs"));
			string enumeration = File.ReadAllText(Path.Combine(dir, "Kind.cs"));
			// Every generated file is read before the directory is removed.
			Directory.Delete(dir, true);

			// The package named System is not generated.
			Assert.Equal(new[] { "A.cs", "B.cs", "I.cs", "Kind.cs" }, files);
			Assert.Contains("namespace Model.Core", classA);
			Assert.Contains("public class A : Model.Core.I", classA);
			Assert.Contains("public System.String x;", classA);
			Assert.Contains("public System.Collections.ArrayList xs;", classA);
			Assert.Contains("public System.Int32 f(out System.String[] n)", classA);
			Assert.Contains("public System.Collections.ArrayList h()", classA);
			Assert.Contains("public class B : Model.Core.A", classB);
			// Protected stays protected and package becomes internal; the stub bodies return
			// default(T) for the enumeration and false for Boolean.
			Assert.Contains("protected Model.Core.Kind k()\n\t\t{\n\t\t\treturn default(Model.Core.Kind);", classB.Replace("\r", ""));
			Assert.Contains("internal System.Boolean t()\n\t\t{\n\t\t\treturn false;", classB.Replace("\r", ""));
			Assert.Contains("void g();", iface);
			Assert.Contains("red", enumeration);
			// The walk sets Package and NestingPackage again on elements that already have them.
			Assert.Same(core, a.Package); Assert.Same(model, core.NestingPackage);
			Assert.Equal(new object[] { a, b, i, kind }, Items(core.OwnedElement));
			Assert.Equal(new object[] { core }, Items(model.OwnedElement));
		}

		[Fact]
		public void EverySetLeavesItsUnionsWhenEmptiedAndRejoinsThemWhenRefilled()
		{
			foreach (MethodInfo method in typeof(Create).GetMethods(BindingFlags.Public | BindingFlags.Static))
			{
				object element = method.Invoke(null, null);
				// Sets held by the element; derived sets, made anew on each read, and getters that throw are left out.
				PropertyInfo[] sets = element.GetType().GetInterfaces().SelectMany(t => t.GetProperties())
					.Where(p => typeof(IList).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0)
					.GroupBy(p => p.Name).Select(p => p.First())
					.Where(p => { try { return p.GetValue(element) == p.GetValue(element); } catch (TargetInvocationException) { return false; } })
					.ToArray();
				// The marker is a fresh object, so any appearance of it comes only from this test.
				// holders lists each set holding it with its count, such as "OwnedElement1";
				// counts records every set's size.
				object marker = new object();
				Func<string> holders = () => string.Join(",", from p in sets let k = Items((IList)p.GetValue(element)).Count(e => e == marker) where k > 0 select p.Name + k);
				Func<string> counts = () => string.Join(",", sets.Select(p => ((IList)p.GetValue(element)).Count));
				// Only BasicCollection sets are written to. Adding the marker shows which unions
				// pick it up. Removing it must clear it everywhere and restore every count, and
				// adding it again must reach the same unions.
				foreach (PropertyInfo p in sets.Where(p => typeof(CalreVik.Mof2.Collections.BasicCollection).IsAssignableFrom(p.PropertyType)))
				{
					IList set = (IList)p.GetValue(element);
					string before = counts();
					set.Add(marker);
					string filled = holders();
					set.Remove(marker);
					Assert.True(holders() == "" && counts() == before, method.Name + "." + p.Name + " emptied: " + holders());
					set.Add(marker);
					Assert.True(filled == holders(), method.Name + "." + p.Name + " refilled: " + holders());
					set.Remove(marker);
				}
			}
		}

		[Fact]
		public void DeletingAClassTakesItOutOfItsPackageWithWhatItOwnsAndClearsReferencesToIt()
		{
			// The returned list starts with the deleted class and also holds everything it owned,
			// down to f's parameter n.
			IList deleted = model.DeleteAllReferencesTo(a);

			Assert.Same(a, deleted[0]);
			Assert.All(new object[] { x, xs, f, h, n, real }, e => Assert.Contains(e, Items(deleted)));
			Assert.Equal(new object[] { b, i, kind }, Items(core.OwnedType));
			Assert.Equal(new object[] { b, i, kind }, Items(((Namespace)core).OwnedMember));
			Assert.Empty(a.OwnedElement); Assert.Empty(a.Feature); Assert.Empty(a.Member);
			Assert.Null(x.Owner); Assert.Null(f.Class);
			// Clearing gen.General removes b's only parent.
			Assert.Null(gen.General); Assert.Empty(b.Parents());
		}

		[Fact]
		public void MultiplicityBoundsDecideWhichCardinalitiesAreIncluded()
		{
			// With bounds 0..2, cardinalities 0 and 2 are included and 3 and -1 are not; xs at
			// 1..* takes 1000 but not 0.
			x.Lower = 0; x.Upper = 2u;
			Assert.True(x.IncludesCardinality(0)); Assert.True(x.IncludesCardinality(2));
			Assert.False(x.IncludesCardinality(3)); Assert.False(x.IncludesCardinality(-1));
			Assert.True(xs.IncludesCardinality(1000)); Assert.False(xs.IncludesCardinality(0));
			// xs (1..*) includes n (1..3), but n does not include xs, and x (0..2) does not
			// include xs.
			Assert.True(xs.IncludesMultiplicity(n)); Assert.False(n.IncludesMultiplicity(xs)); Assert.False(x.IncludesMultiplicity(xs));
			// An operation's bounds are its return parameter's: setting one reuses the parameter there is.
			Assert.False(f.IncludesCardinality(0));
			((MultiplicityElement)f).Lower = 0;
			Assert.True(f.IncludesCardinality(0)); Assert.False(f.IsMultivalued());
			Assert.Same(int32, ((Parameter)Assert.Single(f.ReturnResult())).Type);
			// g was never given a type, so it has no return parameter and no type, yet its lower
			// bound reads 1.
			Assert.Empty(g.ReturnResult()); Assert.Null(g.Type); Assert.Equal(1u, g.LowerBound());
		}

		[Fact]
		public void SettingTheOwnerSetsTheOwnerOfItsKind()
		{
			Operation op = Create.Operation();
			// Setting the generic Owner fills the specific owner matching the owner's kind; moving
			// to the enumeration clears Class and sets Datatype.
			op.Owner = a;
			Assert.Same(a, op.Class); Assert.Equal(new object[] { a }, Items(op.FeaturingClassifier));
			op.Owner = kind;
			Assert.Null(op.Class); Assert.Same(kind, op.Datatype); Assert.Same(kind, op.Namespace);
			Property p = Create.Property();
			p.Owner = i;
			Assert.Same(i, p.Interface); Assert.Same(i, p.Namespace);
			// A package is no valid owner for a property, so this throws.
			Assert.Throws<InvalidOwnerTypeException>(() => p.Owner = core);
			Class c = Create.Class();
			c.Owner = core;
			Assert.Same(core, c.Package);
			Package q = Create.Package();
			q.Owner = core;
			Assert.Same(core, q.NestingPackage);
			gen.Owner = a;
			Assert.Same(a, gen.Specific); Assert.Equal(new object[] { a }, Items(gen.Source));
		}

		[Fact]
		public void ANewOwnerOfAPropertyClearsEveryEarlierOwner()
		{
			TemplateParameter parameter = Create.TemplateParameter();
			// Owning by a template parameter clears the earlier class owner and namespace.
			x.OwningParameter = parameter;
			Assert.Null(x.Class); Assert.Null(x.Namespace); Assert.Same(parameter, x.Owner);
			x.Owner = kind;
			Assert.Null(x.OwningParameter); Assert.Same(kind, x.Datatype);
			y.Owner = a;
			// Moving y to a class clears the earlier interface owner.
			Assert.Null(y.Interface); Assert.Same(a, y.Class);
		}

		[Fact]
		public void TemplateableElementsYieldTheParameterableElementsTheyOwnAndOperandsOwnTheirFragments()
		{
			object fResult = f.ReturnResult()[0], hResult = h.ReturnResult()[0];
			// For a, the parameterable elements are the same elements, in the same order, as its
			// full owned-element walk.
			Assert.Equal(new object[] { x, xs, f, h, real, fResult, n, hResult }, Items(a.ParameterableElements()));
			// A generalization is no parameterable element.
			Assert.Empty(b.ParameterableElements());

			InteractionOperand operand = Create.InteractionOperand();
			EventOccurrence stop = Create.Stop();
			// Fragments of an operand count as its owned elements and are removed by deleting
			// references to them.
			operand.Fragment.Add(stop);
			Assert.Equal(new object[] { stop }, Items(operand.OwnedElement));
			operand.DeleteAllReferencesTo(stop);
			Assert.Empty(operand.Fragment);
		}

		[Fact]
		public void MembersAreToldApartByKindAndNameAndImportsYieldToOwnedMembers()
		{
			Assert.True(core.MembersAreDistinguishable());
			Add(core, Create.Interface(), "A");
			// An interface named A beside the class A still counts as distinguishable, since the
			// kinds differ.
			Assert.True(core.MembersAreDistinguishable());
			// An association class is an association, though its implementation derives from the class one.
			Add(core, Create.Association(), "L"); Add(core, Create.AssociationClass(), "L");
			Assert.False(core.MembersAreDistinguishable());
			// An association class may specialize an association, but a class may not specialize
			// an interface.
			Assert.True(Create.AssociationClass().MaySpecializeType(Create.Association()));
			Assert.False(a.MaySpecializeType(i));

			Package other = Create.Package();
			other.Name = "Other";
			PackageImport packageImport = Create.PackageImport();
			// other imports all of System, and separately imports a under an alias. Its own String
			// hides the imported one, so only a and Int32 are imported, with the element import
			// first.
			packageImport.ImportedPackage = sys; other.PackageImport.Add(packageImport); packageImport.ImportingNamespace = other;
			ElementImport elementImport = Create.ElementImport();
			elementImport.ImportedElement = a; elementImport.Alias = "Alias"; other.ElementImport.Add(elementImport); elementImport.ImportingNamespace = other;
			Add(other, Create.PrimitiveType(), "String");
			Assert.Equal(new object[] { a, int32 }, Items(other.ImportedMember));
			// a is known in other only by its alias.
			Assert.Equal(new object[] { "Alias" }, Items(other.GetNamesOfMember(a)));
		}

		[Fact]
		public void GeneralizationsAreFollowedUpTheWholeHierarchy()
		{
			Class c = Create.Class();
			Add(core, c, "C");
			Generalization toB = Create.Generalization();
			toB.General = b; c.Generalization.Add(toB); toB.Specific = c;
			// Parents run from the nearest up: c's parent b, then b's parent a.
			Assert.Equal(new object[] { b, a }, Items(c.AllParents()));
			Assert.True(c.ConformsTo((Classifier)a)); Assert.False(a.ConformsTo((Classifier)c));
			Assert.Equal(new object[] { x, xs, f, h }, Items(b.InheritedMember));
			Assert.Equal(new object[] { x, xs, f, h }, Items(c.InheritedMember));
			// Neither b nor c owns features, so both inherit exactly a's four members and c's
			// features are those inherited ones.
			Assert.Equal(new object[] { x, xs, f, h }, Items(c.AllFeatures()));
		}
	}
}
