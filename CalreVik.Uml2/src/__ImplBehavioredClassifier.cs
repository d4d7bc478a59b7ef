/*
 * Lazily creates the collections of a behaviored classifier and keeps two of them linked into the
 * inherited union collections only while they hold elements. Each collection getter creates its
 * MixedSet on first read. For interface realizations and owned behaviors, the getter also
 * subscribes a handler to EmptinessChanged. The handlers attach the set to, or detach it from,
 * OwnedElement, ClientDependency or OwnedMember, depending on the isEmpty flag they receive.
 * Serialization writes only the collections that were actually created, after whatever the base
 * class writes.
 */
namespace CalreVik.Uml2
{
    internal abstract class __ImplBehavioredClassifier : __ImplClassifier, BehavioredClassifier
    {
        /// <summary>
        /// A plain reference: assigning it does not add the behavior to OwnedBehavior or to any
        /// union collection.
        /// </summary>
        Behavior _classifierBehavior;
        CalreVik.Mof2.Collections.MixedSet _interfaceRealization;
        CalreVik.Mof2.Collections.MixedSet _ownedBehavior;
        CalreVik.Mof2.Collections.MixedSet _ownedStateMachine;
        /*
        Default constructor
    */
        internal __ImplBehavioredClassifier() { }

        public Behavior ClassifierBehavior
        {
            get
            {
                return this._classifierBehavior;
            }
            set
            {
                this._classifierBehavior = value;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet InterfaceRealization
        {
            get
            {
                // The set is created on first read, so a classifier that never touches interface
                // realizations carries no set. The handler is attached before the set is returned,
                // so it is in place before any caller can add to the set.
                if (_interfaceRealization == null)
                {
                    this._interfaceRealization = CalreVik.Mof2.Collections.Create.MixedSet();
                    this._interfaceRealization.EmptinessChanged +=
                        new CalreVik.Mof2.Collections.EmptinessStateChangeEventHandler(this.InterfaceRealizationECH);
                }
                return this._interfaceRealization;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet OwnedBehavior
        {
            get
            {
                if (_ownedBehavior == null)
                {
                    this._ownedBehavior = CalreVik.Mof2.Collections.Create.MixedSet();
                    this._ownedBehavior.EmptinessChanged +=
                        new CalreVik.Mof2.Collections.EmptinessStateChangeEventHandler(this.OwnedBehaviorECH);
                }
                return this._ownedBehavior;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet OwnedStateMachine
        {
            get
            {
                // Owned state machines get no emptiness handler, so this set is never joined to a
                // union collection by this class.
                if (_ownedStateMachine == null)
                {
                    this._ownedStateMachine = CalreVik.Mof2.Collections.Create.MixedSet();
                }
                return this._ownedStateMachine;
            }
        }

        /* Setting up for union set */
        void InterfaceRealizationECH
            (CalreVik.Mof2.Collections.Collection col,
            bool isEmpty)
        {
            // With isEmpty true the set leaves both unions; with false it joins both, so interface
            // realizations count as owned elements and as client dependencies.
            if (isEmpty)
            {
                this.OwnedElement.RemoveSubcollection(this._interfaceRealization);
                this.ClientDependency.RemoveSubcollection(this._interfaceRealization);
            }
            else
            {
                this.OwnedElement.AddSubcollection(this._interfaceRealization);
                this.ClientDependency.AddSubcollection(this._interfaceRealization);
            }
        }
        /* Setting up for union set */
        void OwnedBehaviorECH
            (CalreVik.Mof2.Collections.Collection col,
            bool isEmpty)
        {
            // Same pattern as the interface realization handler, but owned behaviors feed only the
            // OwnedMember union.
            if (isEmpty)
            {
                this.OwnedMember.RemoveSubcollection(this._ownedBehavior);
            }
            else
            {
                this.OwnedMember.AddSubcollection(this._ownedBehavior);
            }
        }
        protected override void SerializeCompositions(CalreVik.Uml2.Serialization.Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            // Fields are tested directly instead of through the properties, so serializing does
            // not create empty sets as a side effect. The order of these three blocks fixes the
            // order of the written elements.
            if (this._ownedBehavior != null)
            {
                serializer.SerializeCollection(this._ownedBehavior, "ownedBehavior", "Behavior", true);
            }
            if (this._ownedStateMachine != null)
            {
                serializer.SerializeCollection(this._ownedStateMachine, "ownedStateMachine", "StateMachine", true);
            }
            if (this._interfaceRealization != null)
            {
                serializer.SerializeCollection(this._interfaceRealization, "interfaceRealization", "InterfaceRealization", true);
            }
        }
    }
}
