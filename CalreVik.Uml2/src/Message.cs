/*
 * Declares a message with its arguments, connector, owning interaction, send and receive ends and
 * signature, plus two byte-backed enums for its kind and sort.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Message : NamedElement, TemplateableElement, Element {
        MixedSet Argument { get; }
        Connector Connector { get; set; }
        Interaction Interaction { get; set; }
        MessageKind MessageKind { get; set; }
        MessageSort MessageSort { get; set; }
        MessageEnd ReceiveEvent { get; set; }
        MessageEnd SendEvent { get; set; }
        NamedElement Signature { get; set; }
    } // end of Message
    /// <summary>
    /// Values follow declaration order, so complete is 0 and unknown is 3, and default(MessageKind)
    /// is complete.
    /// </summary>
    public enum MessageKind : byte { complete, lost, found, unknown }
    public enum MessageSort : byte { synchCall, synchSignal, asynchCall, asynchSignal }
} // end of CalreVik.Uml2
