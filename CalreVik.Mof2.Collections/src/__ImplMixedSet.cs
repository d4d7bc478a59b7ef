/*
 * Set holding elements of its own plus those of attached subcollections, own elements first and
 * then each subcollection in attach order, both for indexing and for enumeration through
 * UnionEnumerator. A counter of non-empty sources, where the own list is one source and each
 * subcollection reports changes through its EmptinessChanged event, drives this set's
 * EmptinessChanged, which fires only when the counter moves between 0 and 1. Adding checks every
 * source, so an element already in any of them is rejected.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace CalreVik.Mof2.Collections
{
  internal class __ImplMixedSet : MixedSet, ISerializableCollection, UnionCollection, InternalUnionCollection
  {
    /// <summary>
    /// The elements directly owned by the collection.
    /// </summary>
    private ArrayList _elements;

    /// <summary>
    /// The collections of elements provided by subsetted properties of this collection.
    /// </summary>
    private ArrayList _subcollections;

    /// <summary>
    /// The number of non-empty collections.
    /// </summary>
    private byte _nonEmptyCols;

    /// <summary>
    /// Triggered when the state of the set changes from empty to nonempty or vice versa.
    /// </summary>
    public event EmptinessStateChangeEventHandler EmptinessChanged;

    internal __ImplMixedSet()
    {
    }

    /// <summary>
    /// No lock object is offered.
    /// </summary>
    object ICollection.SyncRoot
    {
      get
      {
        throw new System.NotSupportedException();
      }
    }

    /// <summary>
    /// Gives the shared empty sequence until a subcollection is attached, so enumeration need not
    /// allocate the list.
    /// </summary>
    IEnumerable InternalUnionCollection.Subcollections
    {
      get { return _subcollections == null ? NullEnumerable.Instance : (IEnumerable)_subcollections; }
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

    private ArrayList Subcollections
    {
      get
      {
        if (_subcollections == null)
        {
          _subcollections = new ArrayList(__ImplUnionSet.SUBCOLLECTIONS_SIZE);
        }
        return _subcollections;
      }
    }

    /// <summary>
    /// Created on first access; Add, RemoveAt and index lookup reach _elements only after this
    /// getter or Contains has run.
    /// </summary>
    protected ArrayList Elements
    {
      get
      {
        if (_elements == null)
        {
          _elements = new ArrayList(__ImplBasicSet.ELEMENTS_SIZE);
        }
        return _elements;
      }
    }

    /// <summary>
    /// An element held by two sources is counted once per source.
    /// </summary>
    public int Count
    {
      get
      {
        int count = Elements.Count;
        if (_subcollections != null)
        {
          for (int i = 0; i < _subcollections.Count; i++)
          {
            count += ((ICollection)_subcollections[i]).Count;
          }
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
      // E.g. with 2 own elements and subcollections of 3 and 1 items, index 4 reads item 2 of the
      // first subcollection.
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

    IEnumerable ISerializableCollection.GetNonDerivedElements()
    {
      return _elements == null ? NullEnumerable.Instance : (IEnumerable)_elements;
    }

    #endregion

    #region UnionCollection Members

    /// <summary>
    /// A non-empty subcollection was counted, so detaching it lowers the counter.
    /// </summary>
    void UnionCollection.RemoveSubcollection(Collection col)
    {
      Subcollections.Remove(col);
      col.EmptinessChanged -= SubCollectionEmptinessChangedHandler;
      if (col.Count > 0)
        RemoveNonEmptyCollection();
    }

    /// <summary>
    /// Subscribing keeps the counter current later; a subcollection already holding items is
    /// counted now.
    /// </summary>
    void UnionCollection.AddSubcollection(Collection col)
    {
      Subcollections.Add(col);
      col.EmptinessChanged += SubCollectionEmptinessChangedHandler;
      if (col.Count > 0)
        AddNonEmptyCollection();
    }
    #endregion

    /// <summary>
    /// Indexes below the own count fall in the own list; past that, each subcollection's count is
    /// subtracted in turn. E.g. own 2, subcollections of 3 and 1: index 5 leaves 3, not below 3, so
    /// it becomes 0 in the second; index 6 runs past both and throws IndexOutOfRangeException.
    /// </summary>
    private void GetCollectionForIndex(int index, out IList col, out int subindex)
    {
      col = null;
      subindex = index;
      if (index < Elements.Count)
      {
        col = _elements;
      }
      else if (_subcollections != null)
      {
        subindex = subindex - _elements.Count;
        int i = 0;
        while ((col == null) && i < _subcollections.Count)
        {
          Collection collection = (Collection)_subcollections[i];
          if (subindex < collection.Count)
          {
            col = collection;
          }
          else
          {
            i++;
            subindex = subindex - collection.Count;
          }
        }
      }
      if (col == null)
      {
        throw new IndexOutOfRangeException();
      }
    }

    /// <summary>
    /// No non-empty source means the shared empty enumerator, with no enumerator chain built.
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
    /// Adds an element to the end of the collection.
    /// </summary>
    /// <param name="element">The object to be added.</param>
    /// <returns>The position into which the new element was inserted</returns>
    /// <exception cref="ElementInSetException">The element already belongs to the set.</exception>
    public int Add(object element)
    {
      // Contains creates the own list, so _elements is non-null below, and it searches the
      // subcollections too.
      if (!Contains(element))
      {
        bool wasEmpty = (_elements.Count == 0);
        int position = _elements.Add(element);
        // The own list becoming non-empty makes it a counted source.
        if (wasEmpty)
          AddNonEmptyCollection();
        return position;
      }
      else
      {
        throw new ElementInSetException();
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

    void IList.RemoveAt(int index)
    {
      // Only the own list's transition is tracked here; a subcollection that empties affects the
      // counter only through its EmptinessChanged event.
      bool wasEmpty = this.Elements.Count == 0;
      IList col;
      int subindex;
      GetCollectionForIndex(index, out col, out subindex);
      col.RemoveAt(subindex);
      if (wasEmpty == false)
      {
        if (_elements.Count == 0)
        {
          RemoveNonEmptyCollection();
        }
      }
    }

    /// <summary>
    /// Removes from the own list and from every subcollection, not only the first that holds the
    /// element.
    /// </summary>
    void IList.Remove(object element)
    {
      if (_elements != null)
      {
        if (_elements.Count > 0)
        {
          _elements.Remove(element);
          if (_elements.Count == 0)
          {
            RemoveNonEmptyCollection();
          }
        }
      }
      if (_subcollections != null)
      {
        foreach (IList col in _subcollections)
        {
          col.Remove(element);
        }
      }
    }

    public bool Contains(object element)
    {
      bool containsElement = Elements.Contains(element);
      if ((containsElement == false) && (_subcollections != null))
      {
        for (int i = 0; (containsElement == false) && (i < _subcollections.Count); i++)
        {
          containsElement = ((IList)_subcollections[i]).Contains(element);
        }
      }
      return containsElement;
    }

    public void Clear()
    {
      if (_elements != null)
      {
        if (_elements.Count > 0)
        {
          _elements.Clear();
          // The own list is one source, so one decrement; subcollections that raise
          // EmptinessChanged when cleared update the counter through the handler.
          RemoveNonEmptyCollection();
        }
      }
      if (_subcollections != null)
      {
        foreach (Collection col in _subcollections)
        {
          col.Clear();
        }
      }
    }

    #region AddRange(IEnumerable)
    /// <summary>
    /// Adds the elements of the provided collection, that do not already exist in this collection, to the end of the collection.
    /// </summary>
    /// <param name="collection">The collection of objects to be added.</param>
    public void AddRange(IEnumerable collection)
    {
      bool wasEmpty;
      if (_elements == null)
      {
        _elements = new ArrayList(__ImplBasicSet.ELEMENTS_SIZE);
        wasEmpty = true;
      }
      else
      {
        wasEmpty = (_elements.Count == 0);
      }
      foreach (object element in collection)
      {
        // Contains sees items added earlier in this loop, so repeats in the input, and items
        // already in a subcollection, are skipped.
        if (!Contains(element))
        {
          _elements.Add(element);
        }
      }
      // One increment however many items were added.
      if ((wasEmpty == true) && (_elements.Count > 0))
        AddNonEmptyCollection();
    }
    #endregion //AddRange()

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
    /// Turns each subcollection emptiness report into one counter step.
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
