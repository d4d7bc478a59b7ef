using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for JoinNode 
    /// </summary>
    internal class __ImplJoinNode : __ImplControlNode
        , JoinNode
    {
        // Variables
        private ValueSpecification _joinSpec;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplJoinNode()
        {
        }


        // Accessor methods
        
        public ValueSpecification JoinSpec
        {
            // The join specification is a plain reference and is not joined to OwnedElement. It
            // starts null.
            get
            {
                return _joinSpec;
            }
            set
            {
                _joinSpec = value;
            }
        }
    }
}
