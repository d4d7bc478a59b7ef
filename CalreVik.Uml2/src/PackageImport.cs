namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Imports every member of a package into a namespace at the given visibility.
    /// </summary>
    public interface PackageImport : DirectedRelationship, Relationship, Element {
        Package ImportedPackage { get; set; }
        Namespace ImportingNamespace { get; set; }
        VisibilityKind Visibility { get; set; }
    } // end of PackageImport
} // end of CalreVik.Uml2
