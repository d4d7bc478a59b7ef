using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace CalreVik.Mof2.Collections
{
  /// <summary>
  /// Ordered set kept in a list. Duplicates are rejected by Contains before any insertion. A null
  /// list counts as empty.
  /// </summary>
  internal class __ImplBasicSet : BasicSet, ISerializableCollection
  {
    /// <summary>
    /// Initial capacity used when the list is first created.
    /// </summary>
    internal const int ELEMENTS_SIZE = 8;

    /// <summary>
    /// Triggered when the state of the set changes from empty to nonempty or vice versa.
    /// </summary>
    public event EmptinessStateChangeEventHandler EmptinessChanged;

    /// <summary>
    /// The elements managed by the set.
    /// </summary>
    protected ArrayList _elements;

    object ICollection.SyncRoot
    {
      get { return Elements.SyncRoot; }
    }

    bool ICollection.IsSynchronized
    {
      get { return Elements.IsSynchronized; }
    }

    internal __ImplBasicSet()
    {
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
        // The list is created lazily, so null here means no elements yet.
        return _elements == null ? 0 : _elements.Count;
      }
    }

    #region ISerializableCollection Members

    IEnumerable ISerializableCollection.GetNonDerivedElements()
    {
      return _elements == null ? NullEnumerable.Instance : (IEnumerable)_elements;
    }

    #endregion

    /// <summary>
    /// Gets or sets the element at the specified index.
    /// </summary>
    /// <value>The element at the specified index.</value>
    public object this[int index]
    {
      get
      {
        return Elements[index];
      }
      set
      {
        // Assigning the element already at that index is a no-op. Any other value already present
        // elsewhere throws.
        if (Elements[index] != value)
        {
          // The Elements getter above has already created the list, so _elements is non-null here.
          if (!_elements.Contains(value))
          {
            _elements[index] = value;
          }
          else
          {
            throw new ElementInSetException();
          }
        }
      }
    }

    private ArrayList Elements
    {
      get
      {
        if (_elements == null)
        {
          _elements = new ArrayList(ELEMENTS_SIZE);
        }
        return _elements;
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return _elements == null ? NullEnumerator.Instance : _elements.GetEnumerator();
    }

    void ICollection.CopyTo(Array array, int startIndex)
    {
      if (_elements != null)
      {
        _elements.CopyTo(array, startIndex);
      }
    }

    void IList.RemoveAt(int index)
    {
      // On a never-used set, the getter creates an empty list, so RemoveAt throws for any index.
      Elements.RemoveAt(index);
      // Raised only when this removal leaves the set empty.
      if (_elements.Count == 0 && EmptinessChanged != null)
        EmptinessChanged(this, true);
    }
    bool IList.Contains(object element)
    {
      return _elements == null ? false : _elements.Contains(element);
    }
    void IList.Clear()
    {
      if (_elements != null)
      {
        // Clearing an already empty set raises no event.
        if (_elements.Count > 0)
        {
          _elements.Clear();
          if (EmptinessChanged != null)
            EmptinessChanged(this, true);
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
      // Emptiness is captured before the batch, so at most one event fires per call.
      bool wasEmpty;
      if (_elements == null)
      {
        _elements = new ArrayList(ELEMENTS_SIZE);
        wasEmpty = true;
      }
      else
      {
        wasEmpty = (_elements.Count == 0);
      }
      foreach (object element in collection)
      {
        // Duplicates are skipped silently, including repeats within the input itself.
        if (!_elements.Contains(element))
        {
          _elements.Add(element);
        }
      }
      if ((wasEmpty == true) && (EmptinessChanged != null) && (_elements.Count > 0))
        EmptinessChanged(this, false);
    }
    #endregion //AddRange()
    /// <summary>
    /// Adds an element to the end of the collection.
    /// </summary>
    /// <param name="element">The object to be added.</param>
    /// <returns>The position into which the new element was inserted</returns>
    /// <exception cref="ElementInSetException">The element already belongs to the set.</exception>
    int IList.Add(object element)
    {
      // The Elements getter creates the list, so _elements is usable below.
      if (!Elements.Contains(element))
      {
        bool wasEmpty = (_elements.Count == 0);
        int position = _elements.Add(element);
        if (wasEmpty && EmptinessChanged != null)
          EmptinessChanged(this, false);
        return position;
      }
      else
      {
        throw new ElementInSetException();
      }
    }

    void IList.Insert(int index, object element)
    {
      if (!Elements.Contains(element))
      {
        bool wasEmpty = (_elements.Count == 0);
        _elements.Insert(index, element);
        if (wasEmpty && EmptinessChanged != null)
          EmptinessChanged(this, false);
      }
      else
      {
        throw new ElementInSetException();
      }
    }

    void IList.Remove(object element)
    {
      if (_elements != null)
      {
        if (_elements.Count > 0)
        {
          // Removing an absent element changes nothing. The event fires only if the set becomes
          // empty.
          _elements.Remove(element);
          if (_elements.Count == 0)
          {
            if (EmptinessChanged != null)
              EmptinessChanged(this, true);
          }
        }
      }
    }

    int IList.IndexOf(object element)
    {
      return (_elements == null) ? -1 : _elements.IndexOf(element);
    }
  }
}
