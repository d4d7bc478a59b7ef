using System;
using System.Collections;

namespace CalreVik.Mof2.Collections
{
  /// <summary>
  /// Single-value collection built on an abstract getter and setter. A null value means empty.
  /// </summary>
  [Obsolete("Use SingleValueCollection instead.")]
  public abstract class PropertyWrapper : Collection, ISerializableCollection
  {
    protected abstract void SetPropertyValue(object value);
    protected abstract object GetPropertyValue();

    protected PropertyWrapper()
    {
    }

    object ICollection.SyncRoot
    {
      get 
      {
        return this;
      }
    }
    bool ICollection.IsSynchronized
    {
      get 
      { 
        return false; 
      }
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
        return (GetPropertyValue() == null) ? 0 : 1; 
      }
    }

    #region EmptinessChanged
    /// <summary>
    /// Triggered when the state of the set changes from empty to nonempty or vice versa.
    /// </summary>
    /// <exception cref="NotSupportedException">This collection do not notify if it is empty or not</exception>
    public event EmptinessStateChangeEventHandler EmptinessChanged
    {
      // Subscribing throws. A union's AddSubcollection subscribes, so this type cannot be added as
      // a subset.
      add
      {
        throw new NotSupportedException();
      }
      remove
      {
        throw new NotSupportedException();
      }
    }
    #endregion
    #region Properties
    /// <summary>
    /// Gets or sets the element at the specified index.
    /// </summary>
    /// <value>The element at the specified index.</value>
    public object this[int index]
    {
      get
      {
        if (index != 0)
          throw new IndexOutOfRangeException();
        return GetPropertyValue();
      }
      set
      {
        throw new NotSupportedException();
      }
    }
    #endregion

    #region ISerializableCollection Members

    System.Collections.IEnumerable ISerializableCollection.GetNonDerivedElements()
    {
      return (GetPropertyValue() == null) ? NullEnumerable.Instance : (IEnumerable)new PropertyEnumerable(new PropertyGetterDelegate(this.GetPropertyValue));
    }

    #endregion

    #region IEnumerable Members

    IEnumerator IEnumerable.GetEnumerator()
    {
      return (GetPropertyValue() == null) ? NullEnumerator.Instance : new PropertyEnumerator(new PropertyGetterDelegate(GetPropertyValue));
    }
    void ICollection.CopyTo(Array array, int startIndex)
    {
      throw new NotSupportedException();
    }
    #endregion
    void IList.RemoveAt(int index)
    {
      if (GetPropertyValue() != null && index == 0)
      {
        SetPropertyValue(null);
      }
      else
      {
        throw new IndexOutOfRangeException();
      }
    }
    bool IList.Contains(object element)
    {
      // Uses reference equality, not Equals.
      return (GetPropertyValue() == element);
    }
    void IList.Clear()
    {
      SetPropertyValue(null);
    }
    /// <summary>
    /// Subsetted collections should not override the Add method.
    /// This add method will only add to the collection if it is empty.
    /// </summary>
    /// <param name="element">The element being added.</param>
    /// <returns>The position into which the new element was inserted..</returns>
    int IList.Add(object element)
    {
      // Adds only when empty. A second Add throws IndexOutOfRangeException rather than replacing
      // the value.
      if (GetPropertyValue() == null)
      {
        SetPropertyValue(element);
      }
      else
      {
        throw new IndexOutOfRangeException("This collection can hold only one element.");
      }
      // The only position there is.
      return 0;
    }

    void IList.Insert(int index, object element)
    {
      throw new System.NotSupportedException();
    }

    void IList.Remove(object element)
    {
      if (GetPropertyValue() == element)
      {
        SetPropertyValue(null);
      }
    }

    int IList.IndexOf(object element)
    {
      return (GetPropertyValue() == element) ? 0 : -1;
    }
  }
}
