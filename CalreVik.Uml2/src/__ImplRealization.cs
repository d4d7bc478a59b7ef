/*
 * Base class for realization dependencies that adds an abstraction component and a realizing
 * classifier as plain fields; __ImplInterfaceRealization derives from it.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for Realization 
    /// </summary>
    internal class __ImplRealization : __ImplAbstraction
        , Realization
    {
        // Variables
        private Component _abstraction;
        private Classifier _realizingClassifier;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplRealization()
        {
        }


        // Accessor methods
        
        public Component Abstraction
        {
            get
            {
                return _abstraction;
            }
            // Neither setter links its value into Supplier, Client or any other inherited
            // collection, unlike the lazily created holders in __ImplInterfaceRealization.
            set
            {
                _abstraction = value;
            }
        }
        
        public Classifier RealizingClassifier
        {
            get
            {
                return _realizingClassifier;
            }
            set
            {
                _realizingClassifier = value;
            }
        }
    }
}
