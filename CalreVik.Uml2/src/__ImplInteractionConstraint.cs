/*
 * Extends the constraint implementation with two value specifications, Maxint and Minint, each
 * stored as a plain field.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for InteractionConstraint 
    /// </summary>
    internal class __ImplInteractionConstraint : __ImplConstraint
        , InteractionConstraint
    {
        // Variables
        private ValueSpecification _maxint;
        /// <summary>
        /// Neither setter checks its value or links it into OwnedElement. Both stay null until set,
        /// and nothing compares Minint against Maxint.
        /// </summary>
        private ValueSpecification _minint;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplInteractionConstraint()
        {
        }


        // Accessor methods
        
        public ValueSpecification Maxint
        {
            get
            {
                return _maxint;
            }
            set
            {
                _maxint = value;
            }
        }
        
        public ValueSpecification Minint
        {
            get
            {
                return _minint;
            }
            set
            {
                _minint = value;
            }
        }
    }
}
