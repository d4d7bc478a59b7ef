/*
 * Adds creation options to link end data: an InsertAt input pin and the IsReplaceAll flag.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LinkEndCreationData 
    /// </summary>
    internal class __ImplLinkEndCreationData : __ImplLinkEndData
        , LinkEndCreationData
    {
        // Variables
        private InputPin _insertAt;
        /// <summary>
        /// IsReplaceAll is false and InsertAt is null until they are set. The two are stored
        /// independently, with no check between them.
        /// </summary>
        private bool _isReplaceAll;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplLinkEndCreationData()
        {
        }


        // Accessor methods
        
        public InputPin InsertAt
        {
            get
            {
                return _insertAt;
            }
            // InsertAt is stored as a plain reference and is not registered as an owned or input
            // element.
            set
            {
                _insertAt = value;
            }
        }
        
        public bool IsReplaceAll
        {
            get
            {
                return _isReplaceAll;
            }
            set
            {
                _isReplaceAll = value;
            }
        }
    }
}
