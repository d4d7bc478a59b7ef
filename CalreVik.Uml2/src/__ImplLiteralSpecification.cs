using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LiteralSpecification 
    /// </summary>
    internal abstract class __ImplLiteralSpecification : __ImplValueSpecification
        , LiteralSpecification
    {
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplLiteralSpecification()
        {
        }
    }
}
