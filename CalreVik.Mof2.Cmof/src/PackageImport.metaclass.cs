/*
 * Implements a package import as a directed relationship whose imported package is held under
 * Target and whose importing namespace is held under Source, with that namespace also becoming the
 * owner. Each end lives in a single-value holder that is created and linked into its union on the
 * first assignment, and until then the getter returns null. Clone copies the visibility directly
 * and the two ends through the same setters, so the copy builds and links its own holders.
 */
using System;

using CalreVik.Mof2.Collections;

namespace CalreVik.Mof2.Cmof
{
    internal class __ImplPackageImport : __ImplDirectedRelationship, PackageImport
    {
        internal __ImplPackageImport()
        {
        }

        Package PackageImport.ImportedPackage
        {
            get { return _importedPackage == null ? null : (Package)_importedPackage.Value; }
            
            set
            {
                // The holder is linked into Target only once; later assignments, including null,
                // replace its value in place.
                if(_importedPackage == null)
                {
                    _importedPackage = new SingleValueCollection();
                    Target.AddSubcollection(_importedPackage);
                }

                _importedPackage.Value = value;
            }
        }

        Namespace PackageImport.ImportingNamespace
        {
            get { return _importingNamespace == null ? null : (Namespace)_importingNamespace.Value; }

            set
            {
                if(_importingNamespace == null)
                {
                    _importingNamespace = new SingleValueCollection();
                    Source.AddSubcollection(_importingNamespace);
                }

                _importingNamespace.Value = value;
                _owner = value;
            }
        }

        VisibilityKind PackageImport.Visibility
        {
            get { return _visibility; }
            set { _visibility = value; }
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public PackageImport Clone()
        {
            __ImplPackageImport result = new __ImplPackageImport();
            result._visibility = _visibility;
            ((PackageImport)result).ImportedPackage = ((PackageImport)this).ImportedPackage;
            ((PackageImport)result).ImportingNamespace = ((PackageImport)this).ImportingNamespace;
            return result;
        }

        private VisibilityKind _visibility;
        private SingleValueCollection _importingNamespace;
        private SingleValueCollection _importedPackage;
    }
}
