
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   /// <summary>
   /// Package OwnedMember is a mixed set of its own, linked into the namespace's OwnedMember union;
   /// owned types, nested packages and stereotypes join it while they are non-empty.
   /// </summary>
   internal class __ImplPackage : __ImplNamespace, Package
   {
      MixedSet _appliedProfile;
      MixedSet _nestedPackage;
      Package _nestingPackage;
      MixedSet _ownedMember;
      MixedSet _ownedType;
      TemplateParameter _owningParameter;
      MixedSet _packageMerge;
      TemplateParameter _templateParameter;

      internal __ImplPackage()
      {
      }

      public TemplateParameter OwningParameter
      {
         get { return _owningParameter; }
         set { _owningParameter = value; }
      }

      public TemplateParameter TemplateParameter
      {
         get { return _templateParameter; }
         set { _templateParameter = value; }
      }

      /// <summary>
      /// Profile applications are package imports, so the set joins PackageImport while non-empty.
      /// </summary>
      public MixedSet AppliedProfile
      {
         get
         {
            if (_appliedProfile == null)
            {
               _appliedProfile = CalreVik.Mof2.Collections.Create.MixedSet();
               _appliedProfile.EmptinessChanged += AppliedProfileECH;
            }
            return _appliedProfile;
         }
      }

      public MixedSet NestedPackage
      {
         get
         {
            if (_nestedPackage == null)
            {
               _nestedPackage = CalreVik.Mof2.Collections.Create.MixedSet();
               _nestedPackage.EmptinessChanged += NestedPackageECH;
            }
            return _nestedPackage;
         }
      }

      /// <summary>
      /// Setting NestingPackage also sets the generic owner and namespace fields; null clears all
      /// three.
      /// </summary>
      public Package NestingPackage
      {
         get { return _nestingPackage; }
         set
         {
            _owner = value;
            _namespace = value;
            _nestingPackage = value;
         }
      }

      /// <summary>
      /// Hides the namespace's union; created on first read and placed inside it, so everything
      /// here is also an owned member, a member and an owned element of the namespace.
      /// </summary>
      public new MixedSet OwnedMember
      {
         get
         {
            if (_ownedMember == null)
            {
               _ownedMember = CalreVik.Mof2.Collections.Create.MixedSet();
               base.OwnedMember.AddSubcollection(_ownedMember);
            }
            return _ownedMember;
         }
      }

      public MixedSet OwnedType
      {
         get
         {
            if (_ownedType == null)
            {
               _ownedType = CalreVik.Mof2.Collections.Create.MixedSet();
               _ownedType.EmptinessChanged += OwnedTypeECH;
            }
            return _ownedType;
         }
      }

      /// <summary>
      /// The UML 2.0 name of PackageMerge; both return the same set.
      /// </summary>
      public MixedSet PackageExtension
      {
         get { return PackageMerge; }
      }

      public MixedSet PackageMerge
      {
         get
         {
            if (_packageMerge == null)
            {
               _packageMerge = CalreVik.Mof2.Collections.Create.MixedSet();
               _packageMerge.EmptinessChanged += PackageMergeECH;
            }
            return _packageMerge;
         }
      }

      /// <summary>
      /// Owned elements are visible, and imported ones when the import is public.
      /// </summary>
      public bool MakesVisible(NamedElement el)
      {
         if (base.OwnedMember.Contains(el)) return true;
         foreach (ElementImport elementImport in this.ElementImport)
         {
            if (elementImport.Visibility == VisibilityKind.@public && elementImport.ImportedElement == el) return true;
         }
         foreach (PackageImport packageImport in this.PackageImport)
         {
            if (packageImport.Visibility == VisibilityKind.@public && packageImport.ImportedPackage != null
               && packageImport.ImportedPackage.VisibleMembers().Contains(el)) return true;
         }
         return false;
      }

      public BasicSet VisibleMembers()
      {
         BasicSet visible = CalreVik.Mof2.Collections.Create.BasicSet();
         foreach (NamedElement member in this.Member)
         {
            if (!visible.Contains(member) && MakesVisible(member)) visible.Add(member);
         }
         foreach (NamedElement member in this.ImportedMember)
         {
            if (!visible.Contains(member) && MakesVisible(member)) visible.Add(member);
         }
         return visible;
      }

      /// <summary>
      /// A non-package owner sets the nesting package to null before the base records the owner.
      /// </summary>
      protected override void SetOwner(Element owner)
      {
         _nestingPackage = owner as Package;
         base.SetOwner(owner);
      }


      // SERIALIZATION

      private void AppliedProfileECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
            PackageImport.RemoveSubcollection(_appliedProfile);
         }
         else
         {
            PackageImport.AddSubcollection(_appliedProfile);
         }
      }

      private void NestedPackageECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
            OwnedMember.RemoveSubcollection(_nestedPackage);
         }
         else
         {
            OwnedMember.AddSubcollection(_nestedPackage);
         }
      }

      private void OwnedTypeECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
            OwnedMember.RemoveSubcollection(_ownedType);
         }
         else
         {
            OwnedMember.AddSubcollection(_ownedType);
         }
      }

      private void PackageMergeECH(Collection col, bool isEmpty)
      {
         if (isEmpty)
         {
            OwnedElement.RemoveSubcollection(_packageMerge);
         }
         else
         {
            OwnedElement.AddSubcollection(_packageMerge);
         }
      }

      protected override void SerializeCompositions(Serializer serializer)
      {
         base.SerializeCompositions(serializer);

         if (_nestedPackage != null)
         {
            serializer.SerializeCollection(_nestedPackage, "nestedPackage", "Package", true);
         }

         if (_ownedType != null)
         {
            serializer.SerializeCollection(_ownedType, "ownedType", "Type", true);
         }

         if (_packageMerge != null)
         {
            serializer.SerializeCollection(_packageMerge, "packageMerge", "PackageMerge", true);
         }

         if (_appliedProfile != null)
         {
            serializer.SerializeCollection(_appliedProfile, "appliedProfile", "ProfileApplication", true);
         }
      }
   }
}
