/*
 * Implements an interface classifier with five member sets, a protocol state machine reference,
 * and overrides that prune references and write the interface out. The constructor links each set
 * into inherited unions: receptions and operations into Feature, attributes into Attribute, all
 * three plus nested interfaces into OwnedMember, and redefined interfaces into RedefinedElement.
 * Deletion and serialization both run the base class first and then handle this class's own
 * members. Only redefined interfaces are written as references; the protocol and the other sets
 * are written as compositions.
 */
using System;
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for Interface 
    /// </summary>
    internal class __ImplInterface : __ImplClassifier
        , Interface
    {
        // Variables
        private MixedSet _nestedInterface;
        private MixedSet _ownedAttribute;
        private MixedSet _ownedOperation;
        private MixedSet _ownedReception;
        private ProtocolStateMachine _protocol;
        private MixedSet _redefinedInterface;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplInterface()
        {
            _ownedReception = Create.MixedSet();
            _ownedAttribute = Create.MixedSet();
            _ownedOperation = Create.MixedSet();
            _nestedInterface = Create.MixedSet();
            _redefinedInterface = Create.MixedSet();
            Feature.AddSubcollection(_ownedReception);
            OwnedMember.AddSubcollection(_ownedReception);
            Attribute.AddSubcollection(_ownedAttribute);
            OwnedMember.AddSubcollection(_ownedAttribute);
            Feature.AddSubcollection(_ownedOperation);
            OwnedMember.AddSubcollection(_ownedOperation);
            OwnedMember.AddSubcollection(_nestedInterface);
            // Redefined interfaces go only to RedefinedElement, not OwnedMember, matching how they
            // are serialized as references rather than compositions below.
            RedefinedElement.AddSubcollection(_redefinedInterface);
        }


        // Accessor methods
        
        public MixedSet NestedInterface 
        {
            get
            {
                return _nestedInterface;
            }
        }        
        
        public MixedSet OwnedAttribute 
        {
            get
            {
                return _ownedAttribute;
            }
        }        
        
        public MixedSet OwnedOperation 
        {
            get
            {
                return _ownedOperation;
            }
        }        
        
        public MixedSet OwnedReception 
        {
            get
            {
                return _ownedReception;
            }
        }        
        
        public ProtocolStateMachine Protocol
        {
            get
            {
                return _protocol;
            }
            set
            {
                _protocol = value;
            }
        }
        
        public MixedSet RedefinedInterface 
        {
            get
            {
                return _redefinedInterface;
            }
        }        

        /// <summary>
        /// Runs the base cleanup first, then drops the element from the redefined set. The type
        /// test limits this to Interface instances, so deleting an Operation, for example, leaves
        /// the set untouched.
        /// </summary>
        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly (element);
            
            if (element is Interface)
            {
                _redefinedInterface.Remove(element);
            }
        }

        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes (serializer);
    
            if(_redefinedInterface != null)
            {
                serializer.WriteCollectionReferences("redefinedInterface", _redefinedInterface);
            }
        }

        /// <summary>
        /// Writes the protocol first, then nested interfaces, attributes, operations and
        /// receptions, each tagged with its element name and type name. A null protocol is skipped.
        /// </summary>
        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions (serializer);
                        
            if (_protocol != null)
            {
                serializer.SerializeObject(_protocol, "protocol", "ProtocolStateMachine", true);
            }
    
            if(_nestedInterface != null)
            {
                serializer.SerializeCollection(_nestedInterface, "nestedInterface", "Interface", true);
            }
    
            if(_ownedAttribute != null)
            {
                serializer.SerializeCollection(_ownedAttribute, "ownedAttribute", "Property", true);
            }
    
            if(_ownedOperation != null)
            {
                serializer.SerializeCollection(_ownedOperation, "ownedOperation", "Operation", true);
            }
    
            if(_ownedReception != null)
            {
                serializer.SerializeCollection(_ownedReception, "ownedReception", "Reception", true);
            }
        }
    }
}
