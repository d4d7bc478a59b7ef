/*
 * Ordered list of rules. Expert keeps all rules, independent rules and replaced rules in separate
 * instances and evaluates them in list order.
 */
using System.Collections;

namespace CalreVik.ExpertSystem
{
	public class RuleCollection : IEnumerable
	{
		private ArrayList _collection;

		public RuleCollection()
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

		public Rule this[int index]
		{
			get
			{
				return (Rule)_collection[index];
			}
		}

		#region IEnumerable members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _collection.GetEnumerator();
		}

		#endregion

		public void Add(Rule rule)
		{
			_collection.Add(rule);
		}

		public void Clear()
		{
			_collection.Clear();
		}

		public void Remove(Rule rule)
		{
			// Removes only the first equal entry, so a rule added twice stays once.
			_collection.Remove(rule);
		}
	}
}
