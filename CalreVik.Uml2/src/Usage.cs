namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Dependency in which the client needs the supplier for its full implementation or operation.
    /// </summary>
    public interface Usage : Dependency, DirectedRelationship, Relationship, Element, PackageableElement, NamedElement, TemplateableElement, ParameterableElement {
    } // end of Usage
} // end of CalreVik.Uml2
