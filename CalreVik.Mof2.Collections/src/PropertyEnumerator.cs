/*
 * Enumerator yielding at most one item: the getter delegate's value, or nothing when that value is
 * null.
 */
using System;
using System.Collections;

namespace CalreVik.Mof2.Collections
{
  internal class PropertyEnumerator : IEnumerator
  {
    private bool _isInPosition;
    private PropertyGetterDelegate _propertyValue;
    
    internal PropertyEnumerator(PropertyGetterDelegate propertyValue)
    {
      this._isInPosition = false;
      this._propertyValue = propertyValue;
    }

    #region IEnumerator Members
    object IEnumerator.Current
    {
      get 
      {
        // Reads the getter on each access, so the result tracks the value at that moment.
        if (_isInPosition == true)
          return this._propertyValue();
        else
          throw new InvalidOperationException();
      }
    }

    void IEnumerator.Reset()
    {
      _isInPosition = false;
    }

    bool IEnumerator.MoveNext()
    {
      // Only the first call after creation or Reset can return true.
      if (this._isInPosition == false)
      {
        this._isInPosition = (this._propertyValue() != null);
        return _isInPosition;
      }
      return false;
    }

    #endregion
  }
}
