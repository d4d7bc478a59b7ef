/*
 * Adds a single utilized-element reference, stored as a plain field, to the abstraction
 * implementation.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for Manisfestation 
    /// </summary>
    internal class __ImplManisfestation : __ImplAbstraction
        , Manisfestation
    {
        // Variables
        private PackageableElement _utilizedElement;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplManisfestation()
        {
        }


        // Accessor methods
        
        public PackageableElement UtilizedElement
        {
            get
            {
                return _utilizedElement;
            }
            // The setter accepts any PackageableElement or null and registers it with no inherited
            // collection.
            set
            {
                _utilizedElement = value;
            }
        }
    }
}
