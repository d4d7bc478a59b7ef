/*
 * Declares a realization that links a contract classifier to a substituting classifier, both of
 * them settable.
 */
namespace CalreVik.Uml2 { // auto-generated
    public interface Substitution : Realization, Abstraction, Dependency, DirectedRelationship, Relationship, Element, PackageableElement, NamedElement, TemplateableElement, ParameterableElement {
        Classifier Contract { get; set; }
        Classifier SubstitutingClassifier { get; set; }
    } // end of Substitution
} // end of CalreVik.Uml2
