using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace CalreVik.Mof2.Collections
{
  /// <summary>
  /// Holds at most one value, where null means empty. Raises emptiness events, so it can serve as a
  /// union subset.
  /// </summary>
  public sealed class SingleValueCollection : Collection, ISerializableCollection
  {
    private object _value;

    /// <summary>
    /// Triggered when the state of the set changes from empty to nonempty or vice versa.
    /// </summary>
    public event EmptinessStateChangeEventHandler EmptinessChanged;

    public SingleValueCollection()
    {
    }

    object ICollection.SyncRoot
    {
      get { return this; }
    }

    bool ICollection.IsSynchronized
    {
      // No locking happens in this class; callers lock on SyncRoot.
      get { return false; }
    }

    bool IList.IsReadOnly
    {
      get { return false; }
    }

    bool IList.IsFixedSize
    {
      get { return true; }
    }

    int ICollection.Count
    {
      get
      {
        return (_value == null) ? 0 : 1;
      }
    }

    public object Value
    {
      get
      {
        return _value;
      }
      set
      {
        // Events fire only on null to non-null or back. Replacing one value with another raises
        // nothing.
        bool wasEmpty = _value==null;
        _value = value;
        if(EmptinessChanged != null)
        {
          if((wasEmpty==true) && (value!=null))
            EmptinessChanged(this, false);
          else if((wasEmpty==false) && (value==null))
            EmptinessChanged(this, true);
        }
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
        if (index != 0 || _value == null)
          throw new IndexOutOfRangeException();
        return _value;
      }
      set
      {
        // Requires an existing value. Use Add or Insert to fill an empty collection.
        if (index != 0 || _value == null)
          throw new IndexOutOfRangeException();
        Value = value;
      }
    }

    #region ISerializableCollection Members

    IEnumerable ISerializableCollection.GetNonDerivedElements()
    {
      return (_value == null) ? NullEnumerable.Instance : (IEnumerable)new PropertyEnumerable(new PropertyGetterDelegate(this.GetPropertyValue));
    }

    #endregion

    #region IEnumerable Members

    IEnumerator IEnumerable.GetEnumerator()
    {
      return (_value == null) ? NullEnumerator.Instance : new PropertyEnumerator(new PropertyGetterDelegate(GetPropertyValue));
    }
    void ICollection.CopyTo(Array array, int startIndex)
    {
      if (_value != null)
      {
        // Writes nothing when empty.
        array.SetValue(_value, startIndex);
      }
    }
    #endregion
    void IList.RemoveAt(int index)
    {
      if (_value != null && index == 0)
      {
        Value = null;
      }
      else
      {
        throw new IndexOutOfRangeException();
      }
    }
    bool IList.Contains(object element)
    {
      // Uses reference equality, not Equals.
      return (_value == element);
    }
    void IList.Clear()
    {
      Value = null;
    }
    /// <summary>
    /// Subsetted collections should not override the Add method.
    /// This add method will only add to the collection if it is empty.
    /// </summary>
    /// <param name="element">The element being added.</param>
    /// <returns>The position into which the new element was inserted..</returns>
    int IList.Add(object element)
    {
      if (_value == null)
      {
        Value = element;
      }
      else
      {
        throw new IndexOutOfRangeException("This collection can hold only one element.");
      }
      return 0;
    }

    void IList.Insert(int index, object element)
    {
      if (_value == null && index == 0)
      {
        Value = element;
      }
      else
      {
        throw new IndexOutOfRangeException("This collection can hold only one element.");
      }
    }

    void IList.Remove(object element)
    {
      if (_value == element)
      {
        Value = null;
      }
    }

    int IList.IndexOf(object element)
    {
      return (_value == element) ? 0 : -1;
    }

    private object GetPropertyValue()
    {
      return _value;
    }
  }
}
