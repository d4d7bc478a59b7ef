namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Node standing for a physical computational resource.
    /// </summary>
    public interface Device : Node, Class, EncapsulatedClassifier, StructuredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement, BehavioredClassifier, DeploymentTarget {
    } // end of Device
} // end of CalreVik.Uml2
