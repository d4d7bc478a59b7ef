/*
 * Declares a use case as a behaviored classifier with get-only sets of extends, includes,
 * extension points and subjects.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface UseCase : BehavioredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement {
        MixedSet Extend { get; }
        MixedSet ExtensionPoint { get; }
        MixedSet Include { get; }
        MixedSet Subject { get; }
    } // end of UseCase
} // end of CalreVik.Uml2
