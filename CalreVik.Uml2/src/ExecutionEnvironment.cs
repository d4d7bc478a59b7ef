namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Node offering an environment in which deployed components run.
    /// </summary>
    public interface ExecutionEnvironment : Node, Class, EncapsulatedClassifier, StructuredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement, BehavioredClassifier, DeploymentTarget {
    } // end of ExecutionEnvironment
} // end of CalreVik.Uml2
