/*
 * Renders a list of Template objects joined by a separator, pushing the collection's indentation
 * and line prefix into each template just before it renders.
 */
using System;
using System.Collections;
using System.Text;

namespace CalreVik.Templates
{
	public class TemplateCollection : FormatableElement, IEnumerable
	{
		private ArrayList _array;
		private string _separator;

		public TemplateCollection() : base()
		{
			_array = new ArrayList();
		}

		public TemplateCollection(string separator) : this()
		{
			_separator = separator;
		}

		public int Count{ get{ return _array.Count; } }

		public string Separator
		{
			get{ return _separator; }
			set{ _separator = value; }
		}

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _array.GetEnumerator();
		}
			
		#endregion

		public int Add( Template element )
		{
			return _array.Add( element );
		}

		public void Remove( Template element )
		{
			_array.Remove( element );
		}

		public void Sort()
		{
			_array.Sort();
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			AppendTo( sb );
			return sb.ToString();
		}

		public void AppendTo( StringBuilder sb )
		{
			if( _array.Count > 0 )
			{
				Template template = (Template)_array[0];
				// Setting these marks the template changed so it re-renders with this indentation;
				// only the first template gets the collection's FirstLineTabs, and each later one
				// uses Tabs for its first line too.
				template.FirstLineTabs = _firstLineTabs;
				template.Tabs = _tabs;
				template.LineStart = _lineStart;
				template.AppendTo( sb );

				for( int i = 1; i < _array.Count; i++ )
				{
					// The separator is appended as is, with no indentation after its line breaks,
					// and a null separator adds nothing.
					sb.Append( _separator );
					template = (Template)_array[i];
					template.Tabs = _tabs;
					template.FirstLineTabs = _tabs;
					template.LineStart = _lineStart;
					template.AppendTo( sb );
				}
			}
		}
	}
}
