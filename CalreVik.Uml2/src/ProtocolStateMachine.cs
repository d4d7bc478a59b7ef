/*
 * Declares a protocol state machine as a state machine that adds a get-only set of conformance
 * relationships.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface ProtocolStateMachine : StateMachine, Behavior, Class, EncapsulatedClassifier, StructuredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement, BehavioredClassifier {
        MixedSet Conformance { get; }
    } // end of ProtocolStateMachine
} // end of CalreVik.Uml2
