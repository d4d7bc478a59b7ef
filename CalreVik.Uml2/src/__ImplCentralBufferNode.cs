/*
 * Object node that adds no state or behavior of its own.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCentralBufferNode : __ImplObjectNode, CentralBufferNode
    {
        internal __ImplCentralBufferNode() { }
    }
}
