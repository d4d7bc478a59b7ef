using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    /// <summary>
    /// Named activity group. It derives from NamedElement and carries the ActivityGroup members
    /// itself; its subpartitions are a MixedSet inside the group's Subgroup union.
    /// </summary>
    internal class __ImplActivityPartition :
        __ImplNamedElement, ActivityPartition
    {
        Activity _activity;
        MixedSet _edgeContents;
        bool _isDimension;
        bool _isExternal;
        MixedSet _nodeContents;
        Element _represents;
        UnionSet _subgroup;
        MixedSet _subpartition;
        ActivityGroup _superGroup;

        /// <summary>
        /// Subpartitions join Subgroup, which joins OwnedElement, so they count as owned elements,
        /// as in ActivityGroup. Edge and node contents are never joined to OwnedElement.
        /// </summary>
        internal __ImplActivityPartition()
        {
            _subgroup = Create.UnionSet();
            _subpartition = Create.MixedSet();
            _edgeContents = Create.MixedSet();
            _nodeContents = Create.MixedSet();
            _subgroup.AddSubcollection(_subpartition);
            OwnedElement.AddSubcollection(_subgroup);
        }

        public Activity Activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        public MixedSet EdgeContents
        {
            get { return _edgeContents; }
        }

        public bool IsDimension
        {
            get { return _isDimension; }
            set { _isDimension = value; }
        }

        public bool IsExternal
        {
            get { return _isExternal; }
            set { _isExternal = value; }
        }

        public MixedSet NodeContents
        {
            get { return _nodeContents; }
        }

        public Element Represents
        {
            get { return _represents; }
            set { _represents = value; }
        }

        public MixedSet Subgroup
        {
            get { return _subpartition; }
        }

        UnionSet ActivityGroup.Subgroup
        {
            get { return _subgroup; }
        }

        public ActivityGroup SuperGroup
        {
            get { return _superGroup; }
            set { _superGroup = value; }
        }

        /// <summary>
        /// The super partition is the super group when that group is a partition.
        /// </summary>
        public ActivityPartition SuperPartition
        {
            get { return _superGroup as ActivityPartition; }
            set { _superGroup = value; }
        }
    }
}
