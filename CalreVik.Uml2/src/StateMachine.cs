/*
 * Declares a state machine as a behavior with regions, connection points and an extended machine,
 * and redeclares RedefinitionContext as a BehavioredClassifier that hides the inherited union set.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface StateMachine : Behavior, Class, EncapsulatedClassifier, StructuredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement, BehavioredClassifier {
        MixedSet ConnectionPoint { get; }
        StateMachine ExtendedStateMachine { get; set; }
        BehavioredClassifier RedefinitionContext { get; set; }
        MixedSet Region { get; }
    } // end of StateMachine
} // end of CalreVik.Uml2
