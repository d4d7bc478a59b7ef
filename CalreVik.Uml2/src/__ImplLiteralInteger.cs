/*
 * Stores an integer literal and reports it through the IntegerValue override.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LiteralInteger 
    /// </summary>
    internal class __ImplLiteralInteger : __ImplLiteralSpecification
        , LiteralInteger
    {
        // Variables
        private int _value;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public __ImplLiteralInteger()
        {
        }


        // Accessor methods
        
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Any int is accepted, including negative values.
                _value = value;
            }
        }
        // Methods
        
        public override int IntegerValue()
        {
            // Example: after Value = 42, IntegerValue() returns 42; an instance that was never
            // assigned returns 0.
            return _value;
        }
        
        public override bool IsComputable()
        {
            // Returns true whether or not Value was set.
            return true;
        }
    }
}
