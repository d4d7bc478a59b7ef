namespace CalreVik.Templates
{
	/// <summary>
	/// Holds indentation state shared by templates and collections; tab strings are rebuilt only
	/// when a count changes.
	/// </summary>
	public class FormatableElement
	{
		// Set by any indentation change as well as by RawTemplate's values, so a template
		// rendered before being placed in a collection is rebuilt with the new indentation.
		protected bool _changed;
		protected int _firstLineTabs;
		protected string _firstLineTabsString;
		protected string _lineStart;
		protected int _tabs;
		protected string _tabsString;

		public FormatableElement()
		{
		}

		public int FirstLineTabs
		{
			get{ return _firstLineTabs; }
			set
			{
				if( _firstLineTabs != value )
				{
					_firstLineTabs = value;
					_firstLineTabsString = GetTabs( _firstLineTabs );
					_changed = true;
				}
			}
		}

		/// <summary>
		/// Prefix written after each newline: indentation tabs followed by LineStart.
		/// </summary>
		internal string CompleteLineStart
		{
			get{ return _tabsString + _lineStart; }
		}

		public string LineStart
		{
			get
			{
				return _lineStart;
			}
			set
			{
				_lineStart = value;
				_changed = true;
			}
		}

		public int Tabs
		{
			get
			{
				return _tabs;
			}
			set
			{
				if( _tabs != value )
				{
					_tabs = value;
					_tabsString = GetTabs( _tabs );
					_changed = true;
				}
			}
		}

		internal string TabsString
		{
			get{ return _tabsString; }
		}

		/// <summary>
		/// Builds a string of count tab characters; zero or a negative count gives an empty string.
		/// </summary>
		private static string GetTabs( int count )
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder( count );
			for( int i = 0; i < count; i++ )
				sb.Append( "\t" );
				
			return sb.ToString();
		}
	}
}
