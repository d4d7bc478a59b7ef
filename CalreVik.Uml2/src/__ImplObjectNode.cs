/*
 * Holds the base state of an object node: its type, the states it may be in, its ordering kind, a
 * selection behavior and an upper bound. Ordering starts as FIFO. InState is created at
 * construction but is not linked to any parent collection. Every other reference starts null and
 * is set through a plain property.
 */
using System;
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal abstract class __ImplObjectNode
        : __ImplActivityNode, ObjectNode
    {
        MixedSet _inState;
        ObjectNodeOrderingKind _ordering;
        Type _type;
        Behavior _selection;
        ValueSpecification _upperBound;

        internal __ImplObjectNode()
        {
            _ordering = ObjectNodeOrderingKind.FIFO;
            _inState = Create.MixedSet();
        }

        public Type Type 
        {
            get { return _type; }
            set { _type = value; }
        }

        public MixedSet InState
        {
            get { return _inState; }
        }
     
        public ObjectNodeOrderingKind Ordering
        {
            get { return _ordering; }
            set { _ordering = value; }
        }
      
        public Behavior Selection
        {
            get { return _selection; }
            set { _selection = value; }
        }
      
        public ValueSpecification UpperBound
        {
            get { return _upperBound; }
            set { _upperBound = value; }
        }
    }
}
