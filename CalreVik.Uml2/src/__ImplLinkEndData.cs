/*
 * Holds the data for one end of a link: the end property, the input pin that supplies its value,
 * and a set of qualifiers.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LinkEndData 
    /// </summary>
    internal class __ImplLinkEndData : __ImplElement
        , LinkEndData
    {
        // Variables
        private Property _end;
        private MixedSet _qualifier;
        private InputPin _value;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplLinkEndData()
        {
            // The qualifier set is created for every instance but registered with no inherited
            // collection, so it is reachable only through Qualifier.
            _qualifier = Create.MixedSet();
        }


        // Accessor methods
        
        public Property End
        {
            get
            {
                return _end;
            }
            set
            {
                _end = value;
            }
        }
        
        public MixedSet Qualifier 
        {
            get
            {
                return _qualifier;
            }
        }        
        
        public InputPin Value
        {
            get
            {
                return _value;
            }
            // The value pin is stored as is; null is accepted.
            set
            {
                _value = value;
            }
        }
    }
}
