using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    /// <summary>
    /// Directed relationship from the merging package (source), which owns it, to the merged
    /// package (target).
    /// </summary>
    internal class __ImplPackageMerge : __ImplDirectedRelationship, PackageMerge
    {
        private SingleValueCollection _mergedPackage;
        private SingleValueCollection _mergingPackage;

        #region Constructors
        internal __ImplPackageMerge()
            : base()
        {
        }
        #endregion

        #region Properties
        public Package MergedPackage
        {
            get
            {
                return _mergedPackage != null ? (Package)_mergedPackage.Value : null;
            }
            set
            {
                if (_mergedPackage == null)
                {
                    _mergedPackage = new SingleValueCollection();
                    Target.AddSubcollection(_mergedPackage);
                }
                _mergedPackage.Value = value;
            }
        }
        /// <summary>
        /// Ownership drives MergingPackage, so setting it also changes the owner.
        /// </summary>
        public Package MergingPackage
        {
            get
            {
                return _mergingPackage != null ? (Package)_mergingPackage.Value : null;
            }
            set
            {
                SetOwner(value);
            }
        }
        #endregion

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            if (_mergedPackage != null && _mergedPackage.Value == element)
            {
                _mergedPackage.Value = null;
            }
        }

        /// <summary>
        /// The Source slot is created only for a package owner; any other owner, or null, clears it.
        /// </summary>
        protected override void SetOwner(Element owner)
        {
            Package package = owner as Package;
            if (package != null && _mergingPackage == null)
            {
                _mergingPackage = new SingleValueCollection();
                Source.AddSubcollection(_mergingPackage);
            }
            if (_mergingPackage != null)
            {
                _mergingPackage.Value = package;
            }
            base.SetOwner(owner);
        }

        /// <summary>
        /// The merging package is not written; it is the owner.
        /// </summary>
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            if (_mergedPackage != null && _mergedPackage.Value != null)
            {
                serializer.WriteObjectReference("mergedPackage", _mergedPackage.Value);
            }
        }
    }
}
