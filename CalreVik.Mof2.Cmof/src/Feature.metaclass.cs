/*
 * Base for features: a redefinable element with a featuring-classifier set, created empty and not
 * linked to any other set in this constructor.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplFeature : __ImplRedefinableElement, Feature
   {
      public CalreVik.Mof2.Collections.UnionSet FeaturingClassifier { get { return _featuringClassifier; } }

      internal __ImplFeature()
         : base()
      {
         _featuringClassifier = CalreVik.Mof2.Collections.Create.UnionSet();
      }

      #region Metadata Implementation
      protected CalreVik.Mof2.Collections.UnionSet _featuringClassifier;
      #endregion
   }
}
