using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// &lt;p&gt;A final state is a special kind of state signifying that the enclosing 
    /// region is completed. If the enclosing region is directly contained in a state
    /// machine and all other regions in the state machine also are completed then 
    /// it means that the entire state machine is completed.

    internal class __ImplFinalState :
        __ImplState, FinalState
    {
        /// <summary>
        /// Adds no members to State.
        /// </summary>
        internal __ImplFinalState()
        {
        }
    }
}
