/*
 * A concrete final node that adds nothing to the final-node base, so it can be instantiated.
 */
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal class __ImplActivityFinalNode
        : __ImplFinalNode, ActivityFinalNode 
    {
        internal __ImplActivityFinalNode()
        {
        }
    }
}
