/*
 * Describes a lifeline: a covered-by set plus references to its interaction, the connectable
 * element it represents, a discriminator expression and a part decomposition, all stored as plain
 * fields.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for Lifeline 
    /// </summary>
    internal class __ImplLifeline : __ImplNamedElement
        , Lifeline
    {
        // Variables
        private MixedSet _coveredBy;
        private PartDecomposition _decomposedAs;
        private OpaqueExpression _discriminator;
        private Interaction _interaction;
        private ConnectableElement _represents;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplLifeline()
        {
            // The covered-by set is created here but registered with no inherited collection.
            _coveredBy = Create.MixedSet();
        }


        // Accessor methods
        
        public MixedSet CoveredBy 
        {
            get
            {
                return _coveredBy;
            }
        }        
        
        public PartDecomposition DecomposedAs
        {
            get
            {
                return _decomposedAs;
            }
            set
            {
                _decomposedAs = value;
            }
        }
        
        public OpaqueExpression Discriminator
        {
            get
            {
                return _discriminator;
            }
            set
            {
                _discriminator = value;
            }
        }
        
        public Interaction Interaction
        {
            get
            {
                return _interaction;
            }
            // The setter only stores the reference; it does not add this lifeline to that
            // interaction's Lifeline set, so the two sides stay consistent only if callers update
            // both.
            set
            {
                _interaction = value;
            }
        }
        
        public ConnectableElement Represents
        {
            get
            {
                return _represents;
            }
            // Like the other references here, this accepts null or any ConnectableElement without
            // checks.
            set
            {
                _represents = value;
            }
        }
    }
}
