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

      #region Metadata Implementation
      #endregion
   }
}
