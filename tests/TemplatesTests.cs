/*
 * Tests the Template base class through a small subclass. They cover placeholder filling, tab
 * indentation, line prefixes, file and embedded-resource sources, and joining in
 * TemplateCollection and ObjectCollection.
 */
using System.IO;
using System.Reflection;
using CalreVik.Templates;
using Xunit;

namespace CalreVik.Tests
{
	/// <summary>
	/// Opens three base constructors: text or file with two placeholders, an embedded resource of
	/// this assembly with one, and text with the caller's placeholders.
	/// </summary>
	public class TestTemplate : Template
	{
		public TestTemplate(TemplateSource kind, string text) : base(kind, text, new[] { "$A!", "$B!" }) { }
		public TestTemplate(string resource) : base(resource, Assembly.GetExecutingAssembly(), new[] { "$A!" }) { }
		public TestTemplate(string text, string[] placeHolders) : base(TemplateSource.Text, text, placeHolders) { }
	}

	public class TemplatesTests
	{
		/// <summary>
		/// Input uses "\r\n" or "\n", but output lines are rejoined with the platform newline, so
		/// the expectations are built with it.
		/// </summary>
		static readonly string NL = System.Environment.NewLine;

		[Fact]
		public void PlaceholdersAreFilledAndNewLinesIndented()
		{
			TestTemplate t = new TestTemplate(TemplateSource.Text, "x $A!\r\ny $B! $A!");
			t["$A!"] = "1";
			t["$B!"] = "2";
			t.FirstLineTabs = 1;
			t.Tabs = 2;
			t.LineStart = "// ";
			// FirstLineTabs gives one tab to the first line, Tabs gives two to each later line,
			// and LineStart follows the tabs on every line.
			Assert.Equal("\t// x 1" + NL + "\t\t// y 2 1", t.ToString());
			t.Tabs = 1;
			Assert.Equal("\t// x 1" + NL + "\t// y 2 1", t.ToString());
			Assert.Equal("1", t["$A!"]);
			// Only declared placeholders can be set, so an unknown key throws.
			Assert.Throws<System.ApplicationException>(() => t["$C!"] = "3");
		}

		[Fact]
		public void OverlappingOccurrencesAreSkippedAndTheLongestPlaceholderWins()
		{
			TestTemplate t = new TestTemplate("$$$ $A $AB", new[] { "$$", "$A", "$AB" });
			t["$$"] = "d";
			t["$A"] = "a";
			t["$AB"] = "b";
			// "$$$" matches "$$" at the start and skips the overlapping match, leaving "d$"; in
			// "$AB" the longer "$AB" wins over "$A".
			Assert.Equal("d$ a b", t.ToString());
		}

		[Fact]
		public void CollectionsJoinTheirItemsWithSeparators()
		{
			TemplateCollection templates = new TemplateCollection(NL);
			templates.Tabs = 1;
			templates.FirstLineTabs = 1;
			foreach (string value in new[] { "a", "b" })
			{
				TestTemplate t = new TestTemplate(TemplateSource.Text, "[$A!]\n");
				t["$A!"] = value;
				templates.Add(t);
			}
			// Each item's trailing "\n" becomes a newline followed by a tab-only line, and the
			// items are joined by the NL separator.
			Assert.Equal("\t[a]" + NL + "\t" + NL + "\t[b]" + NL + "\t", templates.ToString());

			ObjectCollection objects = new ObjectCollection(",\n");
			objects.Tabs = 1;
			objects.Add("x\ny");
			objects.Add(5);
			// With FirstLineTabs unset, "x" is not indented; the inner "\n" and the separator keep
			// their form and get one tab; 5 is written as text.
			Assert.Equal("x\n\ty,\n\t5", objects.ToString());
			Assert.Equal("", new ObjectCollection(",").ToString());
		}

		[Fact]
		public void FileAndEmbeddedSources()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "file $A!");
			TestTemplate t = new TestTemplate(TemplateSource.File, path);
			t["$A!"] = "ok";
			Assert.Equal("file ok", t.ToString());

			// The exception's ToString gives only the message naming the missing resource.
			EmbeddedTemplateNotFoundException e = Assert.Throws<EmbeddedTemplateNotFoundException>(() => new TestTemplate("Missing.txt"));
			Assert.Equal("The requested embedded resource: Missing.txt could not be found.", e.ToString());
		}
	}
}
