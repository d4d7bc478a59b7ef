/*
 * Base for elements with bounds, uniqueness and ordering, defaulting to exactly one, unique and
 * unordered, with a helper that copies these four values between instances.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplMultiplicityElement : __ImplNamedElement, MultiplicityElement
   {
      UnlimitedNatural MultiplicityElement.Upper { get { return _upper; } set { _upper = value; } }

      uint MultiplicityElement.Lower { get { return _lower; } set { _lower = value; } }

      bool MultiplicityElement.IsUnique { get { return _isUnique; } set { _isUnique = value; } }

      /// <summary>
      /// Derived from the upper bound: with the default upper of 1, 1 &gt; 1 is false, so the
      /// element is single-valued; an upper of 2 makes it multivalued.
      /// </summary>
      bool MultiplicityElement.IsMultivalued { get { return (((MultiplicityElement)this).Upper > 1u); } }

      bool MultiplicityElement.IsOrdered { get { return _isOrdered; } set { _isOrdered = value; } }

      protected __ImplMultiplicityElement()
         : base()
      {
         _lower = 1;
         _upper = 1u;
         _isUnique = true;
      }

      internal static void CloneProperties(MultiplicityElement source, MultiplicityElement target)
      {
         target.IsOrdered = source.IsOrdered;
         target.IsUnique = source.IsUnique;
         target.Lower = source.Lower;
         target.Upper = source.Upper;
      }

      #region Metadata Implementation
      bool _isOrdered;
      bool _isUnique;
      uint _lower;
      UnlimitedNatural _upper;
      #endregion
   }
}
