/*
 * Declares a classifier with internal structure: owned attributes, connectors and parts as
 * get-only sets, and roles as a union set.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface StructuredClassifier : Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement {
        MixedSet OwnedAttribute { get; }
        MixedSet OwnedConnector { get; }
        MixedSet Part { get; }
        UnionSet Role { get; }
    } // end of StructuredClassifier
} // end of CalreVik.Uml2
