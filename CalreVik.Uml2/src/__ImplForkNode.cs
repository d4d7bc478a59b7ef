using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// &lt;p&gt;A fork node is a ControlNode and has a single incoming ActivityEdge 
    /// and two or more outgoing ActivityEdges.
    internal class __ImplForkNode :
        __ImplControlNode, ForkNode
    {
        /// <summary>
        /// Nothing here enforces the single incoming edge and multiple outgoing edges.
        /// </summary>
        internal __ImplForkNode()
        {
        }
    }
}
