using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// &lt;p&gt;A flow final node is FinalNode that terminates a flow. Tokens arriving at
    /// a flow final node are consumed and have no further effect on the execution.

    internal class __ImplFlowFinalNode :
        __ImplFinalNode, FlowFinalNode
    {
        /// <summary>
        /// Adds no members to its base node.
        /// </summary>
        internal __ImplFlowFinalNode()
        {
        }
    }
}
