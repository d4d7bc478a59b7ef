namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Abstraction whose realizing classifier implements the given component.
    /// </summary>
    public interface Realization : Abstraction, Dependency, DirectedRelationship, Relationship, Element, PackageableElement, NamedElement, TemplateableElement, ParameterableElement {
        Component Abstraction { get; set; }
        Classifier RealizingClassifier { get; set; }
    } // end of Realization
} // end of CalreVik.Uml2
