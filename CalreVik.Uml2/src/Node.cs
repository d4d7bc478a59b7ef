/*
 * Declares a node as a class that is also a deployment target, and adds a get-only set of nested
 * nodes.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Node : Class, EncapsulatedClassifier, StructuredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement, BehavioredClassifier, DeploymentTarget {
        MixedSet NestedNode { get; }
    } // end of Node
} // end of CalreVik.Uml2
