/*
 * Holds the base state of an activity group: the owning activity, the parent group, and sets of
 * contained edges, nodes and subgroups. The subgroup set is a UnionSet that is linked under
 * OwnedElement at construction. It is protected, so subclasses can reach it. The edge and node
 * content sets are created here but not linked into any parent.
 */
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal abstract class __ImplActivityGroup :
        __ImplElement, ActivityGroup
    {
        Activity _activity;
        MixedSet _edgeContents;
        MixedSet _nodeContents;
        protected UnionSet _subgroup;
        ActivityGroup _superGroup;

        internal __ImplActivityGroup()
        {
            _subgroup = Create.UnionSet();
            _edgeContents = Create.MixedSet();
            _nodeContents = Create.MixedSet();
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

        public MixedSet NodeContents
        {
            get { return _nodeContents; }
        }

        public UnionSet Subgroup
        {
            get { return _subgroup; }
        }
    
        public ActivityGroup SuperGroup
        {
            get { return _superGroup; }
            set { _superGroup = value; }
        }
    }
}
