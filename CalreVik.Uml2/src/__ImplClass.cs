/*
 * Holds the state of a class: the active flag, the classifier behavior, and lazily created sets of
 * interface realizations, nested classifiers, attributes, operations, behaviors, receptions, state
 * machines, extensions and superclasses. Most sets get an EmptinessChanged handler when created.
 * The handler links the set into derived collections of the base classes, such as OwnedMember,
 * Feature, Attribute, ClientDependency and OwnedElement, while it holds elements, and unlinks it
 * once it is empty. OwnedStateMachine, Extension and SuperClass get no handler. Two explicit
 * interface members forward to the Class view, so a caller that reaches the object through
 * StructuredClassifier or Classifier sees the same data. Serialization writes only sets that were
 * created, and writes the active flag only when it is true.
 */
using System;
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal partial class __ImplClass
        : __ImplEncapsulatedClassifier, Class
    {
        Behavior _classifierBehavior;
        MixedSet _interfaceRealization;
        bool _isActive;
        MixedSet _nestedClassifier;
        MixedSet _ownedAttribute;
        MixedSet _ownedOperation;
        MixedSet _ownedBehavior;
        MixedSet _ownedReception;
        MixedSet _ownedStateMachine;
        MixedSet _extension;
        MixedSet _superClass;

        internal __ImplClass()
        {
        }

        /// <summary>
        /// StructuredClassifier also declares OwnedAttribute. The cast to Class routes the call to
        /// the public property below, so both interfaces share one lazily created set and one
        /// handler.
        /// </summary>
        MixedSet StructuredClassifier.OwnedAttribute
        {
            get { return (this as Class).OwnedAttribute; }
        }

        /// <summary>
        /// This is a plain reference; setting it does not add the behavior to OwnedBehavior.
        /// </summary>
        public Behavior ClassifierBehavior
        {
            get { return _classifierBehavior; }
            set { _classifierBehavior = value; }
        }

        public MixedSet InterfaceRealization
        { 
            get
            {
                // Every lazily created set here follows this pattern. The field stays null until
                // first read, so an untouched set neither joins a parent nor gets serialized.
                // Reading it once leaves a set that is empty but not null.
                if (_interfaceRealization == null)
                {
                    _interfaceRealization = Create.MixedSet();
                    _interfaceRealization.EmptinessChanged += InterfaceRealizationECH;
                }
                return _interfaceRealization;
            }
        }

        public MixedSet OwnedBehavior
        {
            get
            {
                if (_ownedBehavior == null)
                {
                    _ownedBehavior = Create.MixedSet();
                    _ownedBehavior.EmptinessChanged += OwnedBehaviorECH;
                }
                return _ownedBehavior;
            }
        }

        public MixedSet OwnedStateMachine
        {
            get
            {
                if (_ownedStateMachine == null)
                {
                    _ownedStateMachine = Create.MixedSet();
                    // Note: 'ownedStateMachine' is not referenced by
                    // 'OwnedMember'.
                }
                return _ownedStateMachine;
            }
        }       

        public MixedSet Extension
        {
            get
            {
                if (_extension == null)
                {
                    _extension = Create.MixedSet();
                    // Note: 'extension' is not referenced by 'OwnedMember'
                }
                return _extension;
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public MixedSet NestedClassifier
        {
            get
            {
                if (_nestedClassifier == null)
                {
                    _nestedClassifier = Create.MixedSet();
                    _nestedClassifier.EmptinessChanged += NestedClassifierECH;
                }
                return _nestedClassifier;
            }
        }
    
        public MixedSet OwnedAttribute
        {
            get
            {
                if (_ownedAttribute == null)
                {
                    _ownedAttribute = Create.MixedSet();
                    _ownedAttribute.EmptinessChanged += OwnedAttributeECH;
                }
                return _ownedAttribute;
            }
        }
      
        public MixedSet OwnedOperation
        {
            get
            {
                if (_ownedOperation == null)
                {
                    _ownedOperation = Create.MixedSet();
                    _ownedOperation.EmptinessChanged += OwnedOperationECH;
                }
                return _ownedOperation;
            }
        }

        public MixedSet OwnedReception
        {
            get
            {
                if (_ownedReception == null)
                {
                    _ownedReception = Create.MixedSet();
                    _ownedReception.EmptinessChanged += OwnedReceptionECH;
                }
                return _ownedReception;
            }
        }
       
        /// <summary>
        /// Classifier's Inherit is answered by the Class interface's Inherit, which receives the
        /// same input set.
        /// </summary>
        BasicSet Classifier.Inherit(BasicSet inhs)
        {
            return (this as Class).Inherit(inhs);
        }

        public MixedSet SuperClass
        {
            get
            {
                if (_superClass == null)
                {
                    _superClass = Create.MixedSet();
                    // Note: 'superClass' is not referenced by 'Member'.
                }
                return _superClass;
            }
        }

        /// <summary>
        /// An interface realization counts both as a client dependency and as an owned element, so
        /// the set is linked under both parents; the empty case undoes the same two links.
        /// </summary>
        void InterfaceRealizationECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                ClientDependency.RemoveSubcollection(_interfaceRealization);
                OwnedElement.RemoveSubcollection(_interfaceRealization);
            }
            else
            {
                ClientDependency.AddSubcollection(_interfaceRealization);
                OwnedElement.AddSubcollection(_interfaceRealization);
            }
        }

        /// <summary>
        /// Nested classifiers join OwnedMember only while the set is not empty.
        /// </summary>
        void NestedClassifierECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                OwnedMember.RemoveSubcollection(_nestedClassifier);
            }
            else
            {
                OwnedMember.AddSubcollection(_nestedClassifier);
            }
        }

        /// <summary>
        /// For example, adding the first property makes the set non-empty, so it is linked under
        /// Attribute and then OwnedMember. Removing the last property unlinks it from both, in the
        /// same order.
        /// </summary>
        void OwnedAttributeECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                Attribute.RemoveSubcollection(_ownedAttribute);
                OwnedMember.RemoveSubcollection(_ownedAttribute);
            }
            else
            {
                Attribute.AddSubcollection(_ownedAttribute);
                OwnedMember.AddSubcollection(_ownedAttribute);
            }
        }

        /// <summary>
        /// Owned behaviors go only under OwnedMember, not under Feature.
        /// </summary>
        void OwnedBehaviorECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                OwnedMember.RemoveSubcollection(_ownedBehavior);
            }
            else
            {
                OwnedMember.AddSubcollection(_ownedBehavior);
            }
        }
       
        /// <summary>
        /// Operations are features as well as members, so the set is linked under both parents.
        /// </summary>
        void OwnedOperationECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                Feature.RemoveSubcollection(_ownedOperation);
                OwnedMember.RemoveSubcollection(_ownedOperation);
            }
            else
            {
                Feature.AddSubcollection(_ownedOperation);
                OwnedMember.AddSubcollection(_ownedOperation);
            }
        }

        /// <summary>
        /// Receptions follow the same two-parent rule as operations.
        /// </summary>
        void OwnedReceptionECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                Feature.RemoveSubcollection(_ownedReception);
                OwnedMember.RemoveSubcollection(_ownedReception);
            }
            else
            {
                Feature.AddSubcollection(_ownedReception);
                OwnedMember.AddSubcollection(_ownedReception);
            }
        }

        #region Serialization support

        /// <summary>
        /// isActive is written only when it is true, so a false value produces no output.
        /// Superclasses are written as references rather than serialized in place.
        /// </summary>
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);

            if (_isActive)
            {
                serializer.WritePropertyValue("isActive", _isActive);
            }

            if (_superClass != null)
            {
                serializer.WriteCollectionReferences("superClass", _superClass);
            }
        }

        /// <summary>
        /// Each owned set that was created is written in place, after the base class's compositions
        /// and in this fixed order. Each call names the element type used for the set's entries.
        /// </summary>
        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);

            if (_interfaceRealization != null)
            {
                serializer.SerializeCollection(_interfaceRealization, "interfaceRealization", "InterfaceRealization", true);
            }

            if (_nestedClassifier != null)
            {
                serializer.SerializeCollection(_nestedClassifier, "nestedClassifier", "Classifier", true);
            }

            if (_ownedAttribute != null)
            {
                serializer.SerializeCollection(_ownedAttribute, "ownedAttribute", "Property", true);
            }

            if (_ownedBehavior != null)
            {
                serializer.SerializeCollection(_ownedBehavior, "ownedBehavior", "Behavior", true);
            }

            if (_ownedOperation != null)
            {
                serializer.SerializeCollection(_ownedOperation, "ownedOperation", "Operation", true);
            }

            if (_ownedReception != null)
            {
                serializer.SerializeCollection(_ownedReception, "ownedReception", "Reception", true);
            }

            // The state machine set is written even though no handler links it into OwnedMember,
            // because serialization reads the field directly.
            if (_ownedStateMachine != null)
            {
                serializer.SerializeCollection(_ownedStateMachine, "ownedStateMachine", "StateMachine", true);
            }            
        }

        #endregion
    }
}
