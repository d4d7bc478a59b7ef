/*
 * Adds behavior state on top of the class implementation: context, specification, reentrancy,
 * parameters, preconditions, postconditions and redefined behaviors. Each collection is created
 * lazily on first read, so one that is never used stays null. Parameter, Postcondition,
 * Precondition and RedefinedBehavior attach an EmptinessChanged handler when created. Each handler
 * links its set into a parent collection of the base classes while the set holds elements and
 * unlinks it once it is empty. The serialization overrides run after the base class writes and
 * skip every set or reference that is still null.
 */
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal abstract class __ImplBehavior
        : __ImplClass, Behavior
    {
        BehavioredClassifier _context;
        bool _isReentrant;
        MixedSet _ownedParameter;
        MixedSet _parameter;
        MixedSet _postcondition;
        MixedSet _precondition;
        MixedSet _redefinedBehavior;
        BehavioralFeature _specification;

        internal __ImplBehavior()
        {
        }

        public BehavioredClassifier Context
        {
            get { return _context; }
            set { _context = value; }
        }

        public MixedSet OwnedParameter
        {
            get
            {
                if (_ownedParameter == null)
                {
                    _ownedParameter = Create.MixedSet();
                    // Note: 'ownedParameter' is not referenced by
                    // 'OwnedMember'.
                }
                return _ownedParameter;
            }
        }

        public bool IsReentrant
        {
            get { return _isReentrant; }
            set { _isReentrant = value; }
        }

        public MixedSet Parameter
        {
            get
            {
                // The handler is attached in the same step that creates the set, so it is attached
                // once per set.
                if (_parameter == null)
                {
                    _parameter = Create.MixedSet();
                    _parameter.EmptinessChanged += ParameterECH;
                }
                return _parameter;
            }
        }

        public MixedSet Postcondition
        {
            get
            {
                if (_postcondition == null)
                {
                    _postcondition = Create.MixedSet();
                    _postcondition.EmptinessChanged += PostconditionECH;
                }
                return _postcondition;
            }
        }

        public MixedSet Precondition
        {
            get
            {
                if (_precondition == null)
                {
                    _precondition = Create.MixedSet();
                    _precondition.EmptinessChanged += PreconditionECH;
                }
                return _precondition;
            }
        }

        public MixedSet RedefinedBehavior
        {
            get
            {
                if (_redefinedBehavior == null)
                {
                    _redefinedBehavior = Create.MixedSet();
                    _redefinedBehavior.EmptinessChanged += RedefinedBehaviorECH;
                }
                return _redefinedBehavior;
            }
        }

        public BehavioralFeature Specification
        {
            get { return _specification; }
            set { _specification = value; }
        }

        /// <summary>
        /// Keeps OwnedMember in step with Parameter: when the set reports it is no longer empty it
        /// is linked, and when it reports empty it is unlinked. The col argument is not read; the
        /// field is used instead, and it is the same object because this handler is attached only
        /// to _parameter.
        /// </summary>
        void ParameterECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                OwnedMember.RemoveSubcollection(_parameter);
            }
            else
            {
                OwnedMember.AddSubcollection(_parameter);
            }
        }

        /// <summary>
        /// Postconditions and preconditions share OwnedRule as their parent but are linked
        /// separately, so one can be linked while the other is empty.
        /// </summary>
        void PostconditionECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                OwnedRule.RemoveSubcollection(_postcondition);
            }
            else
            {
                OwnedRule.AddSubcollection(_postcondition);
            }
        }

        void PreconditionECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                OwnedRule.RemoveSubcollection(_precondition);
            }
            else
            {
                OwnedRule.AddSubcollection(_precondition);
            }
        }

        /// <summary>
        /// Redefined behaviors are linked under RedefinedElement only while the set holds elements.
        /// </summary>
        void RedefinedBehaviorECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                RedefinedElement.RemoveSubcollection(_redefinedBehavior);
            }
            else
            {
                RedefinedElement.AddSubcollection(_redefinedBehavior);
            }
        }

        #region Serialization support

        /// <summary>
        /// The base attributes are written first. isReentrant is then written every time, even when
        /// false, while the references follow only when they are set.
        /// </summary>
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);

            serializer.WritePropertyValue("isReentrant", _isReentrant);

            if (_context != null)
            {
                serializer.WriteObjectReference("context", _context);
            }

            // A RedefinedBehavior set that was read but never filled is not null, so it is still
            // passed to WriteCollectionReferences.
            if (_redefinedBehavior != null)
            {
                serializer.WriteCollectionReferences("redefinedBehavior", _redefinedBehavior);
            }

            if (_specification != null)
            {
                serializer.WriteObjectReference("specification", _specification);
            }
        }

        /// <summary>
        /// Writes owned parts after those of the base class. Parameters are written as Parameter
        /// elements, then postconditions and preconditions as Constraint elements, each only if its
        /// set was ever created.
        /// </summary>
        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);

            if (_ownedParameter != null)
            {
                serializer.SerializeCollection(_ownedParameter, "ownedParameter", "Parameter", true);
            }

            if (_postcondition != null)
            {
                serializer.SerializeCollection(_postcondition, "postcondition", "Constraint", true);
            }

            if (_precondition != null)
            {
                serializer.SerializeCollection(_precondition, "precondition", "Constraint", true);
            }
        }

        #endregion
    }
}
