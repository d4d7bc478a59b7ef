/*
 * Tests the MOF collection types: wrappers, sets that refuse duplicates, unions that read through
 * their subcollections, mixed sets, emptiness events and lookup by name.
 */
using System;
using System.Collections;
using System.Linq;
using CalreVik.Mof2.Collections;
using Xunit;

namespace CalreVik.Tests
{
	public class CollectionsTests
	{
		/// <summary>
		/// A minimal INamedElement, so NamedElementSet can be tested without model classes.
		/// </summary>
		class Named : INamedElement
		{
			public Named(string name) { PublicName = name; }
			public string PublicName { get; }
		}

		/// <summary>
		/// A PropertyWrapper whose value lives in a public field, so the test can change it
		/// directly.
		/// </summary>
		class Wrapper : PropertyWrapper
		{
			public object Value;
			protected override void SetPropertyValue(object value) { Value = value; }
			protected override object GetPropertyValue() { return Value; }
		}

		[Fact]
		public void AWrapperLocksOnItselfWhateverItHolds()
		{
			Wrapper wrapper = new Wrapper();
			Assert.Same(wrapper, ((ICollection)wrapper).SyncRoot);
			wrapper.Value = "a";
			Assert.Same(wrapper, ((ICollection)wrapper).SyncRoot);
		}

		[Fact]
		public void SetsRejectDuplicatesAndAddRangeSkipsThem()
		{
			BasicSet set = Create.BasicSet();
			set.Add("a");
			Assert.Throws<ElementInSetException>(() => set.Add("a"));
			set.AddRange(new[] { "a", "b", "b", "c" });
			Assert.Equal(new object[] { "a", "b", "c" }, set.Cast<object>().ToArray());
			// Assigning by index a value already in the set throws as well.
			Assert.Throws<ElementInSetException>(() => set[0] = "c");
		}

		[Fact]
		public void UnionsSeeTheirSubcollectionsAndMixedSetsHoldBoth()
		{
			BasicSet first = Create.BasicSet(), second = Create.BasicSet();
			UnionSet union = Create.UnionSet();
			union.AddSubcollection(first);
			union.AddSubcollection(second);
			first.Add("a");
			second.AddRange(new[] { "b", "c" });
			Assert.Equal(3, union.Count);
			// Indexing runs through the subcollections in the order they were added: first's one
			// element, then second's two.
			Assert.Equal("c", union[2]);
			Assert.True(union.Contains("b"));
			Assert.Equal(new object[] { "a", "b", "c" }, union.Cast<object>().ToArray());
			// A union is read-only; its content comes only from its subcollections.
			Assert.Throws<NotSupportedException>(() => union.Add("d"));

			MixedSet mixed = Create.MixedSet();
			mixed.Add("own");
			mixed.AddSubcollection(first);
			Assert.Equal(new object[] { "own", "a" }, mixed.Cast<object>().ToArray());
			Assert.True(mixed.Contains("a"));
		}

		[Fact]
		public void EmptinessEventsFireOnTheFirstAddAndTheLastRemove()
		{
			BasicSet set = Create.BasicSet();
			UnionSet union = Create.UnionSet();
			union.AddSubcollection(set);
			ArrayList events = new ArrayList();
			set.EmptinessChanged += (col, isEmpty) => events.Add("set " + isEmpty);
			union.EmptinessChanged += (col, isEmpty) => events.Add("union " + isEmpty);
			set.Add("a");
			set.Add("b");
			set.Remove("a");
			set.Remove("b");
			// The union hears first. The set's first add raises "union False" before "set False",
			// and its last remove raises "union True" before "set True". The second add and the
			// first remove raise nothing.
			Assert.Equal(new object[] { "union False", "set False", "union True", "set True" }, events.ToArray());
		}

		[Fact]
		public void NamedElementSetFindsByName()
		{
			NamedElementSet set = Create.NamedElementSet();
			Named a = new Named("a"), b1 = new Named("b"), b2 = new Named("b");
			set.AddRange(new[] { a, b1, b2 });
			// Duplicate names are allowed. GetFirstByName returns the earliest one added, and null
			// when nothing matches.
			Assert.Same(b1, set.GetFirstByName("b"));
			Assert.Null(set.GetFirstByName("z"));
			Assert.Equal(new object[] { b1, b2 }, set.GetByName("b").Cast<object>().ToArray());
		}
	}
}
