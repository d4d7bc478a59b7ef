using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Transition in a protocol machine; pre and post conditions frame the referred operations.
    /// </summary>
    public interface ProtocolTransition : Transition, RedefinableElement, NamedElement, TemplateableElement, Element {
        Constraint PostCondition { get; set; }
        Constraint PreCondition { get; set; }
        MixedSet Referred { get; }
    } // end of ProtocolTransition
} // end of CalreVik.Uml2
