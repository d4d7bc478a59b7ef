using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for InteractionOperand 
    /// </summary>
    internal class __ImplInteractionOperand : __ImplInteractionFragment
        , InteractionOperand
    {
        // Variables
        private MixedSet _fragment;
        private InteractionConstraint _guard;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplInteractionOperand()
        {
            // The operand owns its fragments, so the Fragment set joins OwnedElement.
            _fragment = Create.MixedSet();
            OwnedElement.AddSubcollection(_fragment);
        }


        // Accessor methods
        
        public MixedSet Fragment 
        {
            get
            {
                return _fragment;
            }
        }        
        
        /// <summary>
        /// The guard is kept as a plain field and is not joined to OwnedElement.
        /// </summary>
        public InteractionConstraint Guard
        {
            get
            {
                return _guard;
            }
            set
            {
                _guard = value;
            }
        }
    }
}
