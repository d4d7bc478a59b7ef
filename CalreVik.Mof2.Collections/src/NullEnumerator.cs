/*
 * Stateless empty enumerator shared through one instance: MoveNext always returns false, Current
 * always throws InvalidOperationException, and Reset has no position to clear.
 */
using System;
using System.Collections;

namespace CalreVik.Mof2.Collections
{
  sealed class NullEnumerator : IEnumerator
  {
    private NullEnumerator()
    {
    }

    public static readonly NullEnumerator Instance = new NullEnumerator();
    #region IEnumerator Members
    object IEnumerator.Current
    {
      get
      {
        throw new InvalidOperationException();
      }
    }

    void IEnumerator.Reset()
    {
    }

    bool IEnumerator.MoveNext()
    {
      return false;
    }
    #endregion
  }
}
