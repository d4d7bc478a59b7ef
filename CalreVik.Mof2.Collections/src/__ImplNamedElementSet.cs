/*
 * Mixed set with name lookups that walk its enumeration, own elements first and then
 * subcollections, comparing each element's PublicName with ordinal string equality. GetFirstByName
 * returns the first match or null; GetByName copies every match, in enumeration order, into a new
 * set.
 */
namespace CalreVik.Mof2.Collections
{
  /// <summary>
  /// A constrained collection that behaves as a set. It contains no duplicated elements.
  /// </summary>
  internal class __ImplNamedElementSet : __ImplMixedSet, NamedElementSet
  {
    public __ImplNamedElementSet()
    {
    }

    INamedElement NamedElementSet.GetFirstByName(string name)
    {
      INamedElement firstPublicNamedElement = null;
      foreach (INamedElement pe in this)
      {
        if (pe.PublicName == name)
        {
          firstPublicNamedElement = pe;
          break;
        }
      }
      return firstPublicNamedElement;
    }

    NamedElementSet NamedElementSet.GetByName(string name)
    {
      NamedElementSet nameablePEset = new __ImplNamedElementSet();
      foreach(INamedElement pe in this)
      {
        if(pe.PublicName == name)
        {
          nameablePEset.Add(pe);
        }
      }
      return nameablePEset;
    }
  }
}
