namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Role played by a user or external system interacting with a subject.
    /// </summary>
    public interface Actor : BehavioredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement {
    } // end of Actor
} // end of CalreVik.Uml2
