using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// &lt;p&gt;An initial node a control node at which flow starts when an activity is
    /// invoked. Note that an initial node will be the starting point for the overall
    /// activity, but other nodes within the activity can also be starting points 
    /// during the execution of the activity.

    internal class __ImplInitialNode :
        __ImplControlNode, InitialNode
    {
        /// <summary>
        /// Adds no members to ControlNode.
        /// </summary>
        internal __ImplInitialNode()
        {
        }
    }
}
