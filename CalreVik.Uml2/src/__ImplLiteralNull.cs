using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LiteralNull 
    /// </summary>
    internal class __ImplLiteralNull : __ImplLiteralSpecification
        , LiteralNull
    {
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public __ImplLiteralNull()
        {
        }


        // Methods
        
        public override bool IsComputable()
        {
            // A null literal is computable, and it reports true from IsNull.
            return true;
        }
        
        public override bool IsNull()
        {
            return true;
        }
    }
}
