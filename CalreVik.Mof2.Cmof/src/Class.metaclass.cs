/*
 * Implements the class metaclass: a classifier with owned attributes, owned operations and a set
 * of superclasses. The constructor hooks the owned attributes and operations into the attribute,
 * feature and owned-member sets built by the base constructors, which must run first. Clone copies
 * the flag, name and package, deep-copies owned parts with their back-references pointed at the
 * clone, and copies superclass references without cloning them.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using System;
   using CalreVik.Mof2.Collections;

   internal class __ImplClass : __ImplClassifier, Class, System.ICloneable
   {
      /// <summary>
      /// General is mapped to the superclass set, so AllParents, AllFeatures and ConformsTo in the
      /// base class walk SuperClass rather than the base's own general set.
      /// </summary>
      BasicSet Classifier.General { get { return _superClass; } }

      public bool IsAbstract { get { return _isAbstract; } set { _isAbstract = value; } }

      public NamedElementSet OwnedAttribute { get { return _ownedAttribute; } }

      public NamedElementSet OwnedOperation { get { return _ownedOperation; } }

      public MixedSet SuperClass { get { return _superClass; } }

      object ICloneable.Clone()
      {
         return Clone();
      }

      public Class Clone()
      {
         __ImplClass clone_ = new __ImplClass();
         clone_.IsAbstract = IsAbstract;
         clone_.Name = Name;
         ((Type)clone_).Package = ((Type)this).Package;
         __ImplElement.CloneProperties(this, clone_);
         __ImplNamespace.CloneProperties(this, clone_);
         foreach (Property ownedAttribute in OwnedAttribute)
         {
            Property clone_ownedAttribute = ownedAttribute.Clone();
            clone_.OwnedAttribute.Add(clone_ownedAttribute);
            clone_ownedAttribute.Class = clone_;
         }

         foreach (Operation ownedOperation in OwnedOperation)
         {
            Operation clone_ownedOperation = ownedOperation.Clone();
            clone_.OwnedOperation.Add(clone_ownedOperation);
            clone_ownedOperation.Class = clone_;
         }

         foreach (PackageImport packageImport in PackageImport)
         {
            PackageImport clone_packageImport = packageImport.Clone();
            clone_.PackageImport.Add (clone_packageImport);
            clone_packageImport.ImportingNamespace = clone_;
         }

         // Superclasses are shared with the source: the clone lists the same Class objects, not
         // copies.
         foreach (Class superClass in SuperClass)
         {
            clone_.SuperClass.Add(superClass);
         }


         return clone_;
      }

      internal __ImplClass()
         : base()
      {
         _ownedAttribute = CalreVik.Mof2.Collections.Create.NamedElementSet();
         _ownedOperation = CalreVik.Mof2.Collections.Create.NamedElementSet();
         _superClass = CalreVik.Mof2.Collections.Create.MixedSet();
         _attribute.AddSubcollection(_ownedAttribute);
         _ownedMember.AddSubcollection(_ownedAttribute);
         _feature.AddSubcollection(_ownedOperation);
         _ownedMember.AddSubcollection(_ownedOperation);
      }

      #region Metadata Implementation
      bool _isAbstract;
      protected NamedElementSet _ownedAttribute;
      protected NamedElementSet _ownedOperation;
      protected MixedSet _superClass;
      #endregion
   }
}
