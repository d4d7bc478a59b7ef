/*
 * Template wraps a RawTemplate obtained from TemplateFactory and forwards indentation and
 * placeholder access to it, while subclasses fill placeholders by overriding
 * SetPlaceHoldersValues, which runs before every render. TemplateFactory parses a text, file or
 * embedded resource into a RawTemplate the first time it is requested and caches it in a static
 * table. Each request gets a clone, so every Template has its own values and indentation while the
 * parsed layout is reused.
 */
using System.Text;
using System.Reflection;
using System.IO;

namespace CalreVik.Templates
{
	public class Template
	{
		private RawTemplate _template;

		protected Template( TemplateSource sourceKind, string template, string[] placeHolders )
		{
			_template = TemplateFactory.GetRawTemplate( sourceKind, template, placeHolders );
		}
		
		protected Template( string templateResourceName, Assembly owningAssembly, string[] placeHolders )
		{
			_template = TemplateFactory.GetRawTemplate( templateResourceName, owningAssembly, placeHolders );
		}

		public int FirstLineTabs
		{
			get{ return _template.FirstLineTabs; }
			set{ _template.FirstLineTabs = value; }
		}

		public string LineStart
		{
			get{ return _template.LineStart; }
			set{ _template.LineStart = value; }
		}

		public int Tabs
		{
			get{ return _template.Tabs; }
			set{ _template.Tabs = value; }
		}

		protected string TabsString
		{
			get{ return _template.TabsString; }
		}

		public string this[string placeHolder]
		{
			get
			{
				return _template[placeHolder];
			}
			set
			{
				_template[placeHolder] = value;
			}
		}

		public void AppendTo( StringBuilder sb )
		{
			// Runs on every render, so values computed from subclass state are refreshed each
			// time.
			SetPlaceHoldersValues();
			_template.AppendTo( sb );
		}

		protected virtual void SetPlaceHoldersValues()
		{
		}

		public override string ToString()
		{
			SetPlaceHoldersValues();
			return _template.ToString();
		}
	}

	/// <summary>
	/// Parses each source once and hands out clones; the Hashtable is synchronized, and concurrent
	/// first use may parse a source twice, the last parse being kept.
	/// </summary>
	internal sealed class TemplateFactory
	{
		private TemplateFactory()
		{
		}

		private static System.Collections.Hashtable _templates = System.Collections.Hashtable.Synchronized( new System.Collections.Hashtable() );

		public static RawTemplate GetRawTemplate( TemplateSource sourceKind, string template, string[] placeHolders )
		{
			RawTemplate rawTemplate;
			string cacheKey;
			// Cache keys carry a source prefix, but the placeholder list is not part of any key,
			// so a later request for the same source reuses the placeholders of the first parse.
			if( sourceKind == TemplateSource.Text )
			{
				cacheKey = "Text:" + template;
				rawTemplate = (RawTemplate)_templates[ cacheKey ];
				if( rawTemplate == null )
				{
					rawTemplate = new RawTemplate( template, placeHolders );
					_templates[ cacheKey ] = rawTemplate;
				}
			}
			else
			{
				cacheKey = "File:" + template;
				rawTemplate = (RawTemplate)_templates[ cacheKey ];
				if( rawTemplate == null )
				{
					Stream stream = new FileStream( template, FileMode.Open, FileAccess.Read );
					// Disposing the reader also closes the file stream.
					using( StreamReader sr = new StreamReader( stream ) )
					{
						rawTemplate = new RawTemplate( sr.ReadToEnd(), placeHolders );
					}
					_templates[ cacheKey ] = rawTemplate;
				}
			}
			
			// A clone is returned so that the values and indentation set by callers never reach
			// the cached instance.
			return rawTemplate.Clone();
		}

		public static RawTemplate GetRawTemplate( string fullResouceName, Assembly owningAssembly, string[] placeHolders )
		{
			// Resource names are used as keys without a prefix.
			RawTemplate rawTemplate = (RawTemplate)_templates[fullResouceName];

			if( rawTemplate == null )
			{
				Stream stream = owningAssembly.GetManifestResourceStream( fullResouceName );
				// GetManifestResourceStream returns null for an unknown name, which is turned into
				// the library's own exception.
				if( stream == null )
				{
					throw new EmbeddedTemplateNotFoundException( fullResouceName );
				}
				using( StreamReader sr = new StreamReader( stream ) )
				{
					rawTemplate = new RawTemplate( sr.ReadToEnd(), placeHolders );
				}
				_templates[ fullResouceName ] = rawTemplate;
			}

			return rawTemplate.Clone();
		}
	}

	public enum TemplateSource
	{
		File,
		Text
	}
}
