using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for MergeNode 
    /// </summary>
    internal class __ImplMergeNode : __ImplControlNode
        , MergeNode
    {
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplMergeNode()
        {
        }
    }
}
