namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using System;
   using CalreVik.Mof2.Collections;

   internal class __ImplDataType : __ImplClassifier, DataType, System.ICloneable
   {
      /// <summary>
      /// Adds nothing to the classifier; enumerations build on it.
      /// </summary>
      public __ImplDataType() : base() { }

      object ICloneable.Clone()
      {
         return Clone();
      }

      /// <summary>
      /// Copies the name, the element properties and the namespace properties, as its subclasses do.
      /// </summary>
      public DataType Clone()
      {
         __ImplDataType result = new __ImplDataType();
         result.Name = Name;
         __ImplElement.CloneProperties(this, result);
         __ImplNamespace.CloneProperties(this, result);
         return result;
      }

      #region Metadata Implementation
      #endregion
   }
}
