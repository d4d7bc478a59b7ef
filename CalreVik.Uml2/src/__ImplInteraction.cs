/*
 * Holds the state of an interaction: six MixedSet collections created in the constructor, plus a
 * single reference to an enclosing interaction. The constructor creates every set before linking
 * any of them into inherited collections, so no AddSubcollection call here receives a null set.
 * Lifelines, messages, fragments and formal gates join OwnedMember, general orderings join
 * OwnedElement, and the covered set joins neither. The getters hand out the live sets, so callers
 * add and remove members on them directly.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for Interaction 
    /// </summary>
    internal class __ImplInteraction : __ImplBehavior
        , Interaction
    {
        // Variables
        private MixedSet _covered;
        private Interaction _enclosingInteraction;
        private MixedSet _formalGate;
        private MixedSet _fragment;
        private MixedSet _generalOrdering;
        private MixedSet _lifeline;
        private MixedSet _message;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplInteraction()
        {
            _lifeline = Create.MixedSet();
            _message = Create.MixedSet();
            _fragment = Create.MixedSet();
            _formalGate = Create.MixedSet();
            _covered = Create.MixedSet();
            _generalOrdering = Create.MixedSet();
            // General orderings are linked into OwnedElement, unlike the four sets below, which go
            // to OwnedMember.
            OwnedElement.AddSubcollection(_generalOrdering);
            OwnedMember.AddSubcollection(_lifeline);
            OwnedMember.AddSubcollection(_message);
            OwnedMember.AddSubcollection(_fragment);
            OwnedMember.AddSubcollection(_formalGate);
        }


        // Accessor methods
        
        public MixedSet Covered 
        {
            get
            {
                return _covered;
            }
        }        
        
        /// <summary>
        /// The setter only stores the reference; it does not add this interaction to the other
        /// interaction's Fragment set.
        /// </summary>
        public Interaction EnclosingInteraction 
        {
            get
            {
                return _enclosingInteraction;
            }
            set
            {
                _enclosingInteraction = value;
            }
        }
        
        public MixedSet GeneralOrdering 
        {
            get
            {
                return _generalOrdering;
            }
        }        
        
        public MixedSet FormalGate 
        {
            get
            {
                return _formalGate;
            }
        }        
        
        public MixedSet Fragment 
        {
            get
            {
                return _fragment;
            }
        }        
        
        public MixedSet Lifeline 
        {
            get
            {
                return _lifeline;
            }
        }        
        
        public MixedSet Message 
        {
            get
            {
                return _message;
            }
        }        
    }
}
