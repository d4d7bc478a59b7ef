/*
 * Shared empty sequence: its one instance returns the shared empty enumerator, so empty
 * collections enumerate without allocating.
 */
using System.Collections;

namespace CalreVik.Mof2.Collections
{
  sealed class NullEnumerable : IEnumerable
  {
    private NullEnumerable()
    {
    }

    public static readonly NullEnumerable Instance = new NullEnumerable();
    #region IEnumerable Members
    IEnumerator IEnumerable.GetEnumerator()
    {
      return NullEnumerator.Instance;
    }
    #endregion
  }
}
