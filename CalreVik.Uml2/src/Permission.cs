namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Dependency granting the client access to or use of the supplier.
    /// </summary>
    public interface Permission : Dependency, DirectedRelationship, Relationship, Element, PackageableElement, NamedElement, TemplateableElement, ParameterableElement {
    } // end of Permission
} // end of CalreVik.Uml2
