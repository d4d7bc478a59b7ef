/*
 * Stores an UnlimitedNatural literal and reports it through the UnlimitedValue override.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LiteralUnlimitedNatural 
    /// </summary>
    internal class __ImplLiteralUnlimitedNatural : __ImplLiteralSpecification
        , LiteralUnlimitedNatural
    {
        // Variables
        private UnlimitedNatural _value;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplLiteralUnlimitedNatural()
        {
        }


        // Accessor methods
        
        public UnlimitedNatural Value
        {
            get
            {
                return _value;
            }
            set
            {
                // The value is stored without range checks; whatever is assigned comes back from
                // UnlimitedValue unchanged.
                _value = value;
            }
        }
        // Methods
        
        public override bool IsComputable()
        {
            // Returns true unconditionally, including before Value is assigned, when
            // UnlimitedValue returns the field's default.
            return true;
        }
        
        public override UnlimitedNatural UnlimitedValue()
        {
            return _value;
        }
    }
}
