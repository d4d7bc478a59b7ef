using System;
using System.Collections.Generic;

namespace CalreVik.Xmi2
{
	/// <summary>
	/// Maps xmi:id values to objects and back. One mapper is shared by every serializer of a
	/// driver, so a reference read by one serializer can point at an object another one created.
	/// </summary>
	public class IdMapper
	{
		private Dictionary<string, object> _objects = new Dictionary<string, object>();
		private Dictionary<object, string> _ids = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
		private int _next;

		/// <summary>
		/// Returns the object read or written under the id; null for a null id. An id that no
		/// element carries throws, so a dangling reference is not silently dropped.
		/// </summary>
		public object GetObject(string id)
		{
			if (id == null)
			{
				return null;
			}
			object result;
			if (!_objects.TryGetValue(id, out result))
			{
				throw new ApplicationException("Unknown xmi:id '" + id + "'.");
			}
			return result;
		}

		/// <summary>
		/// Records the id an element was read with; a later element with the same id wins.
		/// </summary>
		internal void Add(string id, object obj)
		{
			_objects[id] = obj;
			_ids[obj] = id;
		}

		/// <summary>
		/// Returns the object's id, the one it was read with if any, else a new one such as "id3"
		/// that no other object holds.
		/// </summary>
		internal string GetId(object obj)
		{
			string id;
			if (!_ids.TryGetValue(obj, out id))
			{
				do
				{
					id = "id" + (++_next).ToString();
				}
				while (_objects.ContainsKey(id));
				Add(id, obj);
			}
			return id;
		}
	}
}
