namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Both an association and a class: links carry their own features.
    /// </summary>
    public interface AssociationClass : Class, Association, EncapsulatedClassifier, StructuredClassifier, BehavioredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement, Relationship {
    } // end of AssociationClass
} // end of CalreVik.Uml2
