using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    ///    Gates represent message connectionpoints at which Message appearing either
    ///    outside or outside of an InteractionFragment can be attached.  When appearinging
    ///    inside an InteractionFragment, messages attached to a gate shall connect
    ///    the outer (ExecutionOccurrence,ActionExecution,BehavioralState,MessageOccurrenceSpecification)
    ///    with the outer Lifeline.

    internal class __ImplGate :
        __ImplMessageEnd, Gate
    {
        /// <summary>
        /// Adds no members to MessageEnd.
        /// </summary>
        internal __ImplGate()
        {
        }
    }
}
