/*
 * Provides the shared classifier base: feature, attribute and general sets, the owning package,
 * and queries over the generalization graph. AllParents and AllFeatures recurse through General,
 * each parent contributing its own result, and ConformsTo builds on AllParents.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using System;
   using System.Collections.Generic;
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplClassifier : __ImplNamespace, Classifier, Type, PackageableElement, System.ICloneable
   {
      Package Type.Package
      {
         get { return _package; }
         // The package also becomes the namespace, so QualifiedName is prefixed by the package's
         // qualified name.
         set { _package = value;
               _namespace = value; }
      }

      BasicSet Classifier.General { get { return _general; } }

      CalreVik.Mof2.Collections.UnionSet Classifier.Feature { get { return _feature; } }

      CalreVik.Mof2.Collections.UnionSet Classifier.Attribute { get { return _attribute; } }

      bool Classifier.ConformsTo(Classifier other)
      {
         // A classifier conforms to itself by reference, and to any of its ancestors.
         return ReferenceEquals(this, other) || ((Classifier)this).AllParents().Contains(other);
      }

      /// <summary>
      /// For C with general B and B with general A, C gets {B} and then B's result {A}, giving B
      /// and A; a classifier with no generals returns an empty set.
      /// </summary>
      BasicSet Classifier.AllParents()
      {
         BasicSet returned_set = CalreVik.Mof2.Collections.Create.BasicSet();
         returned_set.AddRange(((Classifier)this).General);
         foreach (Classifier parent in ((Classifier)this).General)
         {
            returned_set.AddRange(parent.AllParents());
         }

         return returned_set;
      }

      BasicSet Classifier.AllFeatures()
      {
         BasicSet returned_set = CalreVik.Mof2.Collections.Create.BasicSet();
         returned_set.AddRange(_feature);
         foreach (Classifier parent in ((Classifier)this).General)
         {
            returned_set.AddRange(parent.AllFeatures());
         }

         return returned_set;
      }

      internal __ImplClassifier()
         : base()
      {
         _attribute = CalreVik.Mof2.Collections.Create.UnionSet();
         _feature = CalreVik.Mof2.Collections.Create.UnionSet();
         _general = CalreVik.Mof2.Collections.Create.BasicSet();
         _member.AddSubcollection(_feature);
         _feature.AddSubcollection(_attribute);
      }

      #region Metadata Implementation
      protected CalreVik.Mof2.Collections.UnionSet _attribute;
      protected CalreVik.Mof2.Collections.UnionSet _feature;
      protected BasicSet _general;
      protected Package _package;
      #endregion

      /// <summary>
      /// Subclasses that list ICloneable again supply their own Clone; a classifier without one
      /// throws here.
      /// </summary>
      object ICloneable.Clone() { throw new NotSupportedException(); }
   }
}
