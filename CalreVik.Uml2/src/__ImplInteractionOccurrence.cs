/*
 * Models an interaction fragment that points at another interaction through RefersTo and carries
 * sets of actual gates and arguments.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for InteractionOccurrence 
    /// </summary>
    internal class __ImplInteractionOccurrence : __ImplInteractionFragment
        , InteractionOccurrence
    {
        // Variables
        private MixedSet _actualGate;
        private MixedSet _argument;
        private Interaction _refersTo;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplInteractionOccurrence()
        {
            _actualGate = Create.MixedSet();
            _argument = Create.MixedSet();
            // Only the actual gates are registered with OwnedElement; the argument set is created
            // but registered with no inherited collection.
            OwnedElement.AddSubcollection(_actualGate);
        }


        // Accessor methods
        
        public MixedSet ActualGate 
        {
            get
            {
                return _actualGate;
            }
        }        
        
        public MixedSet Argument 
        {
            get
            {
                return _argument;
            }
        }        
        
        /// <summary>
        /// This is a plain reference: assigning it stores the target interaction without
        /// registering it anywhere.
        /// </summary>
        public Interaction RefersTo
        {
            get
            {
                return _refersTo;
            }
            set
            {
                _refersTo = value;
            }
        }
    }
}
