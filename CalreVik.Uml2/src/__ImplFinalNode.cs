/*
 * An abstract final-node layer between the control-node base and concrete final nodes; it adds no
 * state.
 */
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal abstract class __ImplFinalNode
        : __ImplControlNode, FinalNode
    {
        internal __ImplFinalNode()
        {
        }
    }
}
