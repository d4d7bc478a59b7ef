/*
 * Represents an activity region holding one edge reference and a set of interrupting edges.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for InterruptibleActivityRegion 
    /// </summary>
    internal class __ImplInterruptibleActivityRegion : __ImplActivityGroup
        , InterruptibleActivityRegion
    {
        // Variables
        private ActivityEdge _edgeContents;
        /// <summary>
        /// The interrupting-edge set is created in the constructor but registered with no inherited
        /// collection. EdgeContents holds a single edge rather than a set.
        /// </summary>
        private MixedSet _interruptingEdge;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplInterruptibleActivityRegion()
        {
            _interruptingEdge = Create.MixedSet();
        }


        // Accessor methods
        
        public ActivityEdge EdgeContents
        {
            get
            {
                return _edgeContents;
            }
            set
            {
                // The setter stores the edge without checking or registering it.
                _edgeContents = value;
            }
        }
        
        public MixedSet InterruptingEdge 
        {
            get
            {
                return _interruptingEdge;
            }
        }        
    }
}
