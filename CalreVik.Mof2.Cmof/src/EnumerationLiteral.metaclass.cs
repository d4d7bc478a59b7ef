/*
 * Implements an enumeration literal, a named element that records its owning enumeration.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using System;
   using CalreVik.Mof2.Collections;

   internal class __ImplEnumerationLiteral : __ImplNamedElement, EnumerationLiteral, System.ICloneable
   {
      /// <summary>
      /// Setting the enumeration also sets the namespace, so a literal named Red in an enumeration
      /// Color with no namespace has QualifiedName Color::Red.
      /// </summary>
      Enumeration EnumerationLiteral.Enumeration { get { return _enumeration; } set { _enumeration = value; _namespace = value; } }

      object ICloneable.Clone()
      {
         return Clone();
      }

      public EnumerationLiteral Clone()
      {
         __ImplEnumerationLiteral clone_ = new __ImplEnumerationLiteral();
         clone_.Name = Name;
         CloneProperties(this, clone_);
         return clone_;
      }

      internal __ImplEnumerationLiteral()
         : base()
      {
         
      }
      #region Metadata Implementation
      Enumeration _enumeration;
      #endregion
   }
}
