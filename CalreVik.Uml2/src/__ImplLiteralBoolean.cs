/*
 * Stores a boolean literal and reports it through the BooleanValue override.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LiteralBoolean 
    /// </summary>
    internal class __ImplLiteralBoolean : __ImplLiteralSpecification
        , LiteralBoolean
    {
        // Variables
        private bool _value;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplLiteralBoolean()
        {
        }


        // Accessor methods
        
        public bool Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        // Methods
        
        public override bool BooleanValue()
        {
            // Example: after Value = true, BooleanValue() returns true; before any assignment it
            // returns false, the field's default.
            return _value;
        }
        
        public override bool IsComputable()
        {
            // Returns true unconditionally, even when Value was never assigned.
            return true;
        }
    }
}
