/*
 * Gives a structured classifier the behaviored-classifier collections, plus collaboration roles.
 * Unlike the lazy behaviored-classifier code, it creates every set in the constructor and joins
 * most of them to the inherited unions once, for the object's lifetime. These sets therefore stay
 * linked even while empty.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCollaboration : __ImplStructuredClassifier, Collaboration
    {
        /// <summary>
        /// A plain reference: assigning it does not add the behavior to OwnedBehavior.
        /// </summary>
        Behavior _classifierBehavior;
        CalreVik.Mof2.Collections.MixedSet _collaborationRole;
        CalreVik.Mof2.Collections.MixedSet _interfaceRealization;
        CalreVik.Mof2.Collections.MixedSet _ownedBehavior;
        CalreVik.Mof2.Collections.MixedSet _ownedStateMachine;
        internal __ImplCollaboration()
        {
            this._collaborationRole = CalreVik.Mof2.Collections.Create.MixedSet();
            this._ownedBehavior = CalreVik.Mof2.Collections.Create.MixedSet();
            this._interfaceRealization = CalreVik.Mof2.Collections.Create.MixedSet();
            // Created but joined to no union, so owned state machines are not reported as owned
            // members or elements.
            this._ownedStateMachine = CalreVik.Mof2.Collections.Create.MixedSet();
            /* composite within member */
            this.OwnedMember.AddSubcollection(this._ownedBehavior);
            // One set feeds two unions, so each interface realization counts both as an owned
            // element and as a client dependency.
            this.OwnedElement.AddSubcollection(this._interfaceRealization);
            this.ClientDependency.AddSubcollection(this._interfaceRealization);
            // Collaboration roles become visible through the inherited Role union without being
            // copied.
            this.Role.AddSubcollection(this._collaborationRole);
        }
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
                return this._interfaceRealization;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet OwnedBehavior
        {
            get
            {
                return this._ownedBehavior;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet OwnedStateMachine
        {
            get
            {
                return this._ownedStateMachine;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet CollaborationRole
        {
            get
            {
                return this._collaborationRole;
            }
        }
    }
}
