/*
 * Joins arbitrary objects into one string with an optional separator, indenting continuation lines
 * by the collection's Tabs and LineStart, while Template items render themselves through their own
 * AppendTo and keep their own indentation.
 */
using System;
using System.Collections;
using System.Text;

namespace CalreVik.Templates
{
	public class ObjectCollection : FormatableElement
	{
		private ArrayList _array;
		private string _separator;

		public ObjectCollection() : base()
		{
			_array = new ArrayList();
		}

		public ObjectCollection(string separator) : this()
		{
			_separator = separator;
		}

		public int Count{ get{ return _array.Count; } }

		public string Separator
		{
			get{ return _separator; }
			set{ _separator = value; }
		}

		public int Add( object element )
		{
			return _array.Add( element );
		}

		public void Remove( object element )
		{
			_array.Remove( element );
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			AppendTo( sb );
				
			return sb.ToString();
		}

		public void AppendTo( StringBuilder sb )
		{
			string separator = _separator == null ? String.Empty : _separator;
			// A null separator counts as empty, and line breaks inside the separator get the same
			// indent as line breaks inside items.
			string newLineTabsSeparator = separator.Replace( "\n", "\n" + CompleteLineStart );

			if( _array.Count > 0 )
			{
				object item = _array[0];
				// Plain items have each "\n" followed by the prefix: with Tabs 1 and LineStart "//
				// ", "a\nb" becomes "a\n\t// b".
				Template template = item as Template;
				
				if( template != null )
					template.AppendTo( sb );
				else
					sb.Append( item.ToString().Replace( "\n", "\n" + CompleteLineStart ) );
			}

			// Separators are written only between items, so none leads or trails.
			for( int i = 1; i < _array.Count; i++ )
			{
				sb.Append( newLineTabsSeparator );
				object item = _array[i];
				Template template = item as Template;
				if( template != null )
					template.AppendTo( sb );
				else
					sb.Append( item.ToString().Replace( "\n", "\n" + CompleteLineStart ) );
			}
		}
	}
}
