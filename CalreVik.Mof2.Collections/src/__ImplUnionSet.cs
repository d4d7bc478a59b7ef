/*
 * Set whose content is only the union of attached subcollections: it owns no elements, rejects
 * Add, Insert and IndexOf, and forwards removal and clearing to the subcollections. Indexing walks
 * the subcollections in attach order, and enumeration goes through UnionEnumerator. A counter of
 * non-empty subcollections, kept current by their EmptinessChanged events, drives this set's
 * EmptinessChanged, which fires only when the counter moves between 0 and 1.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace CalreVik.Mof2.Collections
{
  internal class __ImplUnionSet : UnionSet, ISerializableCollection, UnionCollection, InternalUnionCollection
  {
    /// <summary>
    /// Triggered when the state of the set changes from empty to nonempty or vice versa.
    /// </summary>
    public event EmptinessStateChangeEventHandler EmptinessChanged;

    /// <summary>
    /// Initial capacity of the subcollection list, also used by __ImplMixedSet.
    /// </summary>
    internal const int SUBCOLLECTIONS_SIZE = 2;

    /// <summary>
    /// The collections of elements provided by subsetted properties of this collection.
    /// </summary>
    private ArrayList _subcollections;

    /// <summary>
    /// The number of non-empty collections.
    /// </summary>
    private byte _nonEmptyCols;

    object ICollection.SyncRoot
    {
      get { throw new NotSupportedException(); }
    }

    internal __ImplUnionSet()
    {
      // Created here, so members use _subcollections without null checks.
      this._subcollections = new ArrayList(SUBCOLLECTIONS_SIZE);
    }

    IEnumerable InternalUnionCollection.Subcollections
    {
      get { return _subcollections; }
    }

    bool ICollection.IsSynchronized
    {
      get { return false; }
    }

    bool IList.IsReadOnly
    {
      get { return false; }
    }

    bool IList.IsFixedSize
    {
      get { return false; }
    }

    int ICollection.Count
    {
      get
      {
        int count = 0;
        for (int i = 0; i < _subcollections.Count; i++)
        {
          count += ((ICollection)_subcollections[i]).Count;
        }
        return count;
      }
    }

    /// <summary>
    /// Gets or sets the element at the specified index.
    /// </summary>
    /// <value>The element at the specified index.</value>
    public object this[int index]
    {
      get
      {
        IList col;
        int subindex;
        GetCollectionForIndex(index, out col, out subindex);
        return col[subindex];
      }
      set
      {
        throw new System.NotSupportedException();
      }
    }

    #region ISerializableCollection Members

    /// <summary>
    /// Owns no elements, so the non-derived sequence is always empty.
    /// </summary>
    IEnumerable ISerializableCollection.GetNonDerivedElements()
    {
      return NullEnumerable.Instance;
    }

    #endregion

    #region UnionCollection Members

    void UnionCollection.RemoveSubcollection(Collection col)
    {
      _subcollections.Remove(col);
      col.EmptinessChanged -= SubCollectionEmptinessChangedHandler;
      if (col.Count > 0)
        RemoveNonEmptyCollection();
    }

    /// <summary>
    /// Subscribing lets the counter follow later changes; a subcollection already holding items is
    /// counted at once, and RemoveSubcollection undoes both steps.
    /// </summary>
    void UnionCollection.AddSubcollection(Collection col)
    {
      _subcollections.Add(col);
      col.EmptinessChanged += SubCollectionEmptinessChangedHandler;
      if (col.Count > 0)
        AddNonEmptyCollection();
    }
    #endregion


    /// <summary>
    /// Delegates to the subcollection holding the index; if that one empties, only its
    /// EmptinessChanged event lowers the counter.
    /// </summary>
    void IList.RemoveAt(int index)
    {
      IList col;
      int subindex;
      GetCollectionForIndex(index, out col, out subindex);
      col.RemoveAt(subindex);
    }

    void IList.Remove(object element)
    {
      int i = 0;
      int oldCount = _subcollections.Count;
      // If removing an element changes the number of subcollections, the count is re-read and the
      // same index is visited again, so a subcollection shifted into this slot is not skipped.
      while (i < oldCount)
      {
        Collection col = (Collection)_subcollections[i];
        col.Remove(element);
        if (oldCount != _subcollections.Count)
          oldCount = _subcollections.Count;
        else
          i++;
      }
    }

    void IList.Insert(int index, object element)
    {
      throw new System.NotSupportedException();
    }

    int IList.IndexOf(object element)
    {
      throw new System.NotSupportedException();
    }

    /// <summary>
    /// Subtracts each subcollection's count from the index until the remainder fits. E.g.
    /// subcollections of 2 and 3 items: index 3 becomes 1 in the second; index 5 becomes 0 past the
    /// last and throws IndexOutOfRangeException, as does any index with none attached.
    /// </summary>
    private void GetCollectionForIndex(int index, out IList col, out int subindex)
    {
      col = null;
      subindex = index;
      int i = 0;
      while (col == null && i < _subcollections.Count)
      {
        Collection collection = (Collection)_subcollections[i];
        if (subindex < collection.Count)
        {
          col = collection;
          continue;
        }
        i++;
        subindex = subindex - collection.Count;
        if (i >= _subcollections.Count)
        {
          throw new IndexOutOfRangeException();
        }
      }
      if (col == null)
        throw new IndexOutOfRangeException();
    }


    /// <summary>
    /// Empty enumerator when no subcollection has items, so no enumerator chain is built.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      return (_nonEmptyCols == 0) ? NullEnumerator.Instance : new UnionEnumerator(this);
    }

    void ICollection.CopyTo(Array array, int startIndex)
    {
      throw new System.NotSupportedException();
    }

    /// <summary>
    /// Elements cannot be added directly to a union set.
    /// </summary>
    /// <exception cref="NotSupportedException">Always thrown.</exception>
    int IList.Add(object element)
    {
      throw new System.NotSupportedException();
    }

    /// <summary>
    /// Subcollections that raise EmptinessChanged when cleared update the counter through the
    /// handler.
    /// </summary>
    void IList.Clear()
    {
      foreach (Collection col in _subcollections)
      {
        col.Clear();
      }
    }

    /// <summary>
    /// Stops at the first subcollection containing the element; false with none attached.
    /// </summary>
    public bool Contains(object element)
    {
      bool containsElement = false;
      if (containsElement == false)
      {
        for (int i = 0; (containsElement == false) && (i < _subcollections.Count); i++)
        {
          containsElement = ((IList)_subcollections[i]).Contains(element);
        }
      }
      return containsElement;
    }

    /// <summary>
    /// EmptinessChanged with false fires only on the step from 0 to 1.
    /// </summary>
    private void AddNonEmptyCollection()
    {
      bool wasEmpty = (_nonEmptyCols == 0);
      _nonEmptyCols++;
      if ((wasEmpty == true) && (_nonEmptyCols != 0) && (EmptinessChanged != null))
        EmptinessChanged(this, false);
    }
    /// <summary>
    /// Each call must follow a matching increment; reaching 0 raises EmptinessChanged with true.
    /// </summary>
    private void RemoveNonEmptyCollection()
    {
      _nonEmptyCols--;
      if ((_nonEmptyCols == 0) && (EmptinessChanged != null))
        EmptinessChanged(this, true);
    }

    /// <summary>
    /// Maps each subcollection emptiness report to one counter step.
    /// </summary>
    private void SubCollectionEmptinessChangedHandler(Collection subcollection, bool isEmpty)
    {
      if (isEmpty == true)
      {
        RemoveNonEmptyCollection();
      }
      else
      {
        AddNonEmptyCollection();
      }
    }
  }
}
