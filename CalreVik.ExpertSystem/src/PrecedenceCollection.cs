/*
 * Ordered list of precedences, kept in insertion order. Expert holds all its precedences in one
 * instance and calls GetOverridingPrecedences to get those aimed at a given rule, in the same
 * order.
 */
using System.Collections;

namespace CalreVik.ExpertSystem
{
	public class PrecedenceCollection : IEnumerable
	{
		private ArrayList _collection;

		public PrecedenceCollection()
		{
			_collection = new ArrayList();
		}

		public int Count
		{
			get
			{
				return _collection.Count;
			}
		}

		public Precedence this[int index]
		{
			get
			{
				return (Precedence)_collection[index];
			}
		}

		#region IEnumerable members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _collection.GetEnumerator();
		}

		#endregion

		public void Add(Precedence precedence)
		{
			_collection.Add(precedence);
		}

		public PrecedenceCollection GetOverridingPrecedences(Rule overridedRule)
		{
			PrecedenceCollection retValue = new PrecedenceCollection();
			foreach (Precedence precedence in _collection)
			{
				// Matched by reference, not Equals, so only the exact rule object registered in
				// the precedence counts.
				if (object.ReferenceEquals(overridedRule, precedence.OverridedRule))
				{
					retValue.Add(precedence);
				}
			}

			return retValue;
		}

		/// <summary>
		/// ArrayList.Remove drops only the first equal entry and does nothing if none is present.
		/// </summary>
		public void Remove(Precedence precedence)
		{
			_collection.Remove(precedence);
		}
	}
}
