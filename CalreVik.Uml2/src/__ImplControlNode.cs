/*
 * An abstract control-node layer that adds no state to the activity-node base; it only fixes the
 * type hierarchy.
 */
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal abstract class __ImplControlNode
        : __ImplActivityNode, ControlNode
    {
        internal __ImplControlNode()
        {
        }
    }
}
