/*
 * Holds the state of an activity element on top of the behavior base: a text body and its
 * language, two flags, and the sets of owned edges, groups, nodes, actions and structured nodes.
 * The constructor creates all five sets at once and links them into a hierarchy. Edges, groups and
 * nodes go under OwnedElement. Actions go under nodes, and structured nodes go under both nodes
 * and groups. Each set is exposed without a setter, so callers can change its contents but can
 * never replace the set and break these links.
 */
using System;
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal class __ImplActivity
        : __ImplBehavior, Activity
    {
        MixedSet _action;
        string _body;
        MixedSet _edge;
        MixedSet _group;
        bool _isReadOnly;
        bool _isSingleExecution;
        string _language;
        MixedSet _node;
        MixedSet _structuredNode;

        internal __ImplActivity()
        {
            // All five sets are created before any AddSubcollection call below, because linking
            // first would pass a null field.
            _edge = Create.MixedSet();
            _group = Create.MixedSet();
            _node = Create.MixedSet();
            _action = Create.MixedSet();
            _structuredNode = Create.MixedSet();
            OwnedElement.AddSubcollection(_edge);
            OwnedElement.AddSubcollection(_group);
            OwnedElement.AddSubcollection(_node);
            _node.AddSubcollection(_action);
            // The structured-node set is linked under two parents, Node here and Group next.
            _node.AddSubcollection(_structuredNode);
            _group.AddSubcollection(_structuredNode);
        }        

        public MixedSet Action
        {
            get { return _action; }
        }

        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        public MixedSet Edge
        {
            get { return _edge; }
        }

        public MixedSet Group
        {
            get { return _group; }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; }
        }

        public bool IsSingleExecution
        {
            get { return _isSingleExecution; }
            set { _isSingleExecution = value; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public MixedSet Node
        {
            get { return _node; }
        }

        public MixedSet StructuredNode
        {
            get { return _structuredNode; }
        }
    }
}
