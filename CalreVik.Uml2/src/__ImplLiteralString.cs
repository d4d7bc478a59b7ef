/*
 * Stores a string literal and reports it through the StringValue override.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LiteralString 
    /// </summary>
    internal class __ImplLiteralString : __ImplLiteralSpecification
        , LiteralString
    {
        // Variables
        private string _value;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public __ImplLiteralString()
        {
        }


        // Accessor methods
        
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Null is accepted and is later returned unchanged by StringValue.
                _value = value;
            }
        }
        // Methods
        
        public override bool IsComputable()
        {
            // Returns true even while Value is still null.
            return true;
        }
        
        public override string StringValue()
        {
            // Returns the stored reference as is, so an instance that was never assigned yields
            // null.
            return _value;
        }
    }
}
