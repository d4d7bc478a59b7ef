namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Class in a profile that extends metaclasses through extensions.
    /// </summary>
    public interface Stereotype : Class, EncapsulatedClassifier, StructuredClassifier, BehavioredClassifier, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement {
    } // end of Stereotype
} // end of CalreVik.Uml2
