/*
 * Implements the enumeration metaclass as a data type that keeps its literals in a basic set
 * created by its own constructor.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using System;
   using CalreVik.Mof2.Collections;

   internal class __ImplEnumeration : __ImplDataType, Enumeration, System.ICloneable
   {
      public BasicSet OwnedLiteral { get { return _ownedLiteral; } }

      /// <summary>
      /// Because ICloneable is listed again on this class, this mapping replaces the data type's,
      /// and Clone here resolves to the hiding Clone below, which returns an enumeration.
      /// </summary>
      object ICloneable.Clone()
      {
         return Clone();
      }

      /// <summary>
      /// Literals are deep-copied; each copy's Enumeration back-reference is set to the clone.
      /// </summary>
      public new Enumeration Clone()
      {
         __ImplEnumeration clone_ = new __ImplEnumeration();
         // Name, comments, rules and imports are copied here as in the data type's Clone, since
         // that method is hidden rather than called.
         clone_.Name = Name;
         __ImplElement.CloneProperties(this, clone_);
         __ImplNamespace.CloneProperties(this, clone_);
         foreach (EnumerationLiteral ownedLiteral in OwnedLiteral)
         {
            EnumerationLiteral clone_ownedLiteral = ownedLiteral.Clone();
            clone_.OwnedLiteral.Add(clone_ownedLiteral);
            clone_ownedLiteral.Enumeration = clone_;
         }


         return clone_;
      }

      internal __ImplEnumeration()
         : base()
      {
         _ownedLiteral = CalreVik.Mof2.Collections.Create.BasicSet();
      }

      #region Metadata Implementation
      protected BasicSet _ownedLiteral;
      #endregion
   }
}
