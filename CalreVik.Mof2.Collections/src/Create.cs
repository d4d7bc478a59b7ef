/*
 * Factory that hands out new, empty set instances typed by their public interfaces, so callers
 * never name the internal implementing classes.
 */
namespace CalreVik.Mof2.Collections
{
  public sealed class Create  
  {
    /// <summary>
    /// Private, so the class is used only through its static methods.
    /// </summary>
    private Create()
    {
    }

    public static BasicSet BasicSet()
    {
      return new __ImplBasicSet();
    }

    public static MixedSet MixedSet()
    {
      return new __ImplMixedSet();
    }

    public static NamedElementSet NamedElementSet()
    {
      return new __ImplNamedElementSet();
    }

    public static UnionSet UnionSet()
    {
      return new __ImplUnionSet();
    }
  }
}
