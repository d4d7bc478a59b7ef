using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Event specification; ports restrict where the event may arrive.
    /// </summary>
    public interface Trigger : Element {
        MixedSet Port { get; }
    } // end of Trigger
} // end of CalreVik.Uml2
