namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Dependency saying an artifact embodies the utilized element; the type name is spelled as
    /// declared and must be used that way.
    /// </summary>
    public interface Manisfestation : Abstraction, Dependency, DirectedRelationship, Relationship, Element, PackageableElement, NamedElement, TemplateableElement, ParameterableElement {
        PackageableElement UtilizedElement { get; set; }
    } // end of Manisfestation
} // end of CalreVik.Uml2
