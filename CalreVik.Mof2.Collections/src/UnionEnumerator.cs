/*
 * Enumerates a union collection by chaining enumerators for its own non-derived elements and for
 * each subcollection in order, flattening nested union collections recursively. The chain is built
 * once at construction and walked by an index that moves on when one enumerator is exhausted.
 * Elements held by several sources are produced once per source.
 */
using System.Collections;

namespace CalreVik.Mof2.Collections
{
  internal class UnionEnumerator : IEnumerator
	{
    private int _current;
    private IEnumerator[] _enumerators;

    internal UnionEnumerator(InternalUnionCollection col)
    {
      ArrayList enumerators = new ArrayList();
      AddSubcolsEnumerators(enumerators, col);
      _enumerators = new IEnumerator[enumerators.Count];
      enumerators.CopyTo(_enumerators, 0);
    }

    #region IEnumerator Members
    object IEnumerator.Current
    {
      get
      {
        return _enumerators[_current].Current;
      }
    }

    void IEnumerator.Reset()
    {
      for (int i = 0; i < _enumerators.Length; i++)
      {
        _enumerators[i].Reset();
      }
      _current = 0;
    }

    bool IEnumerator.MoveNext()
    {
      bool moved = false;
      while ((moved == false) && (_enumerators.Length > _current))
      {
        moved = _enumerators[_current].MoveNext();
        if (moved == false)
        {
          _current++;
        }
      }
      return moved;
    }
    #endregion

    private void AddSubcolsEnumerators(ArrayList enumerators, InternalUnionCollection col)
    {
      // Only a union collection that is also a BasicCollection has elements of its own, and they
      // come before its subcollections.
      if (col is BasicCollection)
      {
        enumerators.Add(((ISerializableCollection)col).GetNonDerivedElements().GetEnumerator());
      }
      foreach (Collection subcol in col.Subcollections)
      {
        InternalUnionCollection iuc = subcol as InternalUnionCollection;
        if (iuc != null)
        {
          AddSubcolsEnumerators(enumerators, iuc);
        }
        else
        {
          enumerators.Add(subcol.GetEnumerator());
        }
      }
    }
	}
}
