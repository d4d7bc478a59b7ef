/*
 * Stores the links of an activity edge: its owning activity, its source and target nodes, its
 * guard and weight values, the structured node and interruptible region it sits in, and the groups
 * that contain it. Only the two group sets are built in the constructor, with partitions linked as
 * a subcollection of InGroup. Every other member is a plain reference that starts null. The
 * setters only store the value, so nothing here updates the node, activity or region on the other
 * end of a link; the caller must keep both ends in step.
 */
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal abstract class __ImplActivityEdge
        : __ImplRedefinableElement, ActivityEdge
    {
        Activity _activity;
        ValueSpecification _guard;
        MixedSet _inGroup;
        MixedSet _inPartition;
        StructuredActivityNode _inStructuredNode;
        InterruptibleActivityRegion _interruptibleRegion;
        ActivityNode _source;
        ActivityNode _target;
        ValueSpecification _weight;

        internal __ImplActivityEdge()
        {
            _inGroup = Create.MixedSet();
            _inPartition = Create.MixedSet();
            _inGroup.AddSubcollection(_inPartition);
        }

        public Activity Activity 
        {
            get { return _activity; }
            set { _activity = value; }
        }

        public ValueSpecification Guard
        {
            get { return _guard; }
            set { _guard = value; }
        }
        
        public MixedSet InGroup
        {
            get { return _inGroup; }
        }
       
        public MixedSet InPartition
        {
            get { return _inPartition; }
        }
       
        public StructuredActivityNode InStructuredNode
        {
            get { return _inStructuredNode; }
            set { _inStructuredNode = value; }
        }
      
        public InterruptibleActivityRegion InterruptibleRegion
        {
            get { return _interruptibleRegion; }
            set { _interruptibleRegion = value; }
        }
       
        public ActivityNode Source 
        {
            get { return _source; }
            set { _source = value; }
        }
        
        public ActivityNode Target
        {
            get { return _target; }
            set { _target = value; }
        }
        
        public ValueSpecification Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
    }
}
