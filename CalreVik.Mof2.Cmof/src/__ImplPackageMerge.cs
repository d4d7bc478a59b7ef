/*
 * Implements a merge link between two packages on top of a directed relationship. Each end is held
 * in a single-value collection that is created on first assignment and hooked under the
 * relationship's Target or Source. Until an end is set, its getter returns null.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Mof2.Cmof
{
    internal class __ImplPackageMerge : __ImplDirectedRelationship, PackageMerge
    {
        internal __ImplPackageMerge()
        {
        }

        Package PackageMerge.MergedPackage
        {
            get { return _mergedPackage == null ? null : (Package)_mergedPackage.Value; }
            set
            {
                // The collection is created lazily, so Target gains the subcollection only once,
                // on the first set.
                if (_mergedPackage == null)
                {
                    _mergedPackage = new SingleValueCollection();
                    Target.AddSubcollection(_mergedPackage);
                }

                _mergedPackage.Value = value;
            }
        }

        Package PackageMerge.MergingPackage
        {
            get { return _mergingPackage == null ? null : (Package)_mergingPackage.Value; }
            set 
            {
                if (_mergingPackage == null)
                {
                    _mergingPackage = new SingleValueCollection();
                    Source.AddSubcollection(_mergingPackage);
                }

                _mergingPackage.Value = value;
                // The merging package also becomes the owner of this merge.
                _owner = value;
            }
        }

        private SingleValueCollection _mergingPackage;
        private SingleValueCollection _mergedPackage;
    }
}
