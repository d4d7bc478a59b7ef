/*
 * Sequence over a single value read through a getter delegate; each enumeration gets a fresh
 * PropertyEnumerator, so overlapping enumerations keep separate positions.
 */
using System.Collections;

namespace CalreVik.Mof2.Collections
{
  internal class PropertyEnumerable : IEnumerable
  {
    private PropertyGetterDelegate _propertyValue;

    internal PropertyEnumerable(PropertyGetterDelegate propertyValue)
    {
      this._propertyValue = propertyValue;
    }

    #region IEnumerable Members

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new PropertyEnumerator(_propertyValue);
    }
    #endregion
  }
}
