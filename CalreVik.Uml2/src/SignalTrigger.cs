using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Triggers on receipt of any of the listed signals.
    /// </summary>
    public interface SignalTrigger : MessageTrigger, Trigger, Element {
        MixedSet Signal { get; }
    } // end of SignalTrigger
} // end of CalreVik.Uml2
