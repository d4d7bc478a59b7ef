/*
 * Parses template text once into an array of literal fragments and empty slots, then renders by
 * filling the slots with indentation or placeholder values and joining the array. The constructor
 * registers a line break as an extra placeholder so every line start becomes a slot, and
 * CreateTemplate records which slots each placeholder owns. AssignPHValues refills slots only
 * after a value or an indentation setting changed. Clone shares the parsed layout but gives each
 * copy its own fragment array.
 */
using System;
using System.Text;
using System.Collections;

namespace CalreVik.Templates
{
	public class RawTemplate : FormatableElement, ICloneable
	{
		/// <summary>
		/// _positions[i] lists the fragment indexes owned by _placeHolders[i]; clones share both
		/// arrays.
		/// </summary>
		private int[][] _positions;
		private string[] _phValues;
		private string[] _placeHolders;
		private string[] _template;

		private RawTemplate(){}

		public RawTemplate( string template, string[] placeHolders)
		{
			_placeHolders = new String[placeHolders.Length + 1];
			_phValues = new String[placeHolders.Length + 1];
			
			_placeHolders[0] = "\n";
			placeHolders.CopyTo( _placeHolders, 1 );

			Array.Sort( _placeHolders );

			// Carriage returns are dropped so that only "\n" marks lines; rendering writes
			// Environment.NewLine back.
			CreateTemplate( template.Replace( "\r", String.Empty ) );
			_changed = true;
		}

		public string this[string placeHolder]
		{
			get
			{
				return _phValues[Array.BinarySearch( _placeHolders, placeHolder )];
			}
			set
			{
				// Lookup is a binary search in the sorted names, and a name not given to the
				// constructor throws here.
				int index = Array.BinarySearch( _placeHolders, placeHolder );
				if( index < 0 )
					throw new ApplicationException( "Trying to set an undeclared placeholder: " + placeHolder );

				if( _phValues[index] != value )
				{
					_phValues[index] = value;
					_changed = true;
				}
			}
		}

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return Clone();
		}

		#endregion
		
		public void AppendTo( StringBuilder sb )
		{
			if( _changed ) AssignPHValues();
			sb.Append( String.Join( String.Empty, _template ) );
		}

		private void AssignPHValues()
		{
			// Entry 0 of the sorted placeholders is handled as the line-break marker, and slot 0,
			// reserved by CreateTemplate, gets the first-line indent.
			int[] indexes = _positions[0];
			if( _template.Length > 0 )
				_template[0] = _firstLineTabsString + _lineStart;
	
			string value;
			string newLineValue = Environment.NewLine + _tabsString + _lineStart;
			for( int j = 0; j < indexes.Length; j++ )
			{
				_template[indexes[j]] = newLineValue;
			}

			for( int i = 1; i < _placeHolders.Length; i++ )
			{
				value = _phValues[i];
				indexes = _positions[i];

				for( int j = 0; j < indexes.Length; j++ )
				{
					_template[indexes[j]] = value;
				}
			}
			// Cleared so that later renders reuse the filled array until a setter marks it changed
			// again.
			_changed = false;
		}

		public RawTemplate Clone()
		{
			RawTemplate rawTemplate = new RawTemplate();
			
			rawTemplate._changed = _changed;
			rawTemplate._lineStart = _lineStart;
			rawTemplate._firstLineTabs = _firstLineTabs;
			rawTemplate._firstLineTabsString = _firstLineTabsString;
			rawTemplate._tabs = _tabs;
			rawTemplate._tabsString = _tabsString;
			rawTemplate._positions = _positions;
			// The clone starts with no stored values, while its fragment array copy keeps whatever
			// text was last filled in.
			rawTemplate._phValues = new String[_phValues.Length];
			rawTemplate._placeHolders = _placeHolders;
			rawTemplate._template = (string[])_template.Clone();
			
			
			return rawTemplate;
		}

		private void CreateTemplate( string text )
		{
			ArrayList textFragments = new ArrayList();
			// Slot 0 is reserved for the first-line prefix.
			textFragments.Add( String.Empty );

			int amountPH = _placeHolders.Length;
			int amount = amountPH;
			int[] nextPositions = new int[amountPH];
			ArrayList[] usedPositions = new ArrayList[amountPH];
			int i;
			for( i = 0; i < amountPH; i++ )
			{
				usedPositions[i] = new ArrayList();
				nextPositions[i] = text.IndexOf( _placeHolders[i] );
				if( nextPositions[i] == -1 ) amount--;
			}

			int currentPos = 0;
			int next;
			int index = -1;
			while( amount > 0 )
			{
				next = Int32.MaxValue;
				for( int ph = 0; ph < amountPH; ph++ )
				{
					// At one position the longest placeholder, sorted last, wins.
					if( nextPositions[ph] >= 0 && nextPositions[ph] <= next )
					{
						next = nextPositions[ph];
						index = ph;
					}
				}
				nextPositions[index] = text.IndexOf( _placeHolders[index], nextPositions[index] + 1 );
				if( nextPositions[index] == -1 )amount--;
				// Recording Count before adding null gives the slot index: "a$X$b\nc" with
				// placeholders "\n" and "$X$" yields ["", "a", null, "b", null, "c"], with $X$
				// owning slot 2 and the line break owning slot 4.
				textFragments.Add( text.Substring( currentPos, next - currentPos ) );
				usedPositions[index].Add( textFragments.Count );
				textFragments.Add( null );
				currentPos = next + _placeHolders[index].Length;
				// Occurrences that overlap the match are skipped.
				for( int ph = 0; ph < amountPH; ph++ )
				{
					if( nextPositions[ph] >= 0 && nextPositions[ph] < currentPos )
					{
						nextPositions[ph] = text.IndexOf( _placeHolders[ph], currentPos );
						if( nextPositions[ph] == -1 ) amount--;
					}
				}
			}
			if( currentPos != text.Length )
				textFragments.Add( text.Substring( currentPos ) );

			_positions = new int[amountPH][];
			for( int ph = 0; ph < amountPH; ph++ )
			{
				_positions[ph] = new int[usedPositions[ph].Count];
				usedPositions[ph].CopyTo( _positions[ph] );
			}

			_template = new string[textFragments.Count];
			textFragments.CopyTo( _template );
		}

		public override string ToString()
		{
			if( _changed ) AssignPHValues();
			return String.Join( String.Empty, _template );
		}


	}
}
