using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Specification of asynchronous stimulus; attributes carry the transmitted data.
    /// </summary>
    public interface Signal : BehavioredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement {
        MixedSet OwnedAttribute { get; }
    } // end of Signal
} // end of CalreVik.Uml2
