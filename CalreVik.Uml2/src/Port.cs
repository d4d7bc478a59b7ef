/*
 * Declares a port as a property that is also a deployment target, with behavior and service flags,
 * a protocol state machine and get-only sets of provided, required and redefined ports.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Port : Property, StructuralFeature, Feature, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement, MultiplicityElement, ConnectableElement, ParameterableElement, DeploymentTarget {
        bool IsBehavior { get; set; }
        bool IsService { get; set; }
        ProtocolStateMachine Protocol { get; set; }
        MixedSet Provided { get; }
        MixedSet RedefinedPort { get; }
        MixedSet Required { get; }
    } // end of Port
} // end of CalreVik.Uml2
