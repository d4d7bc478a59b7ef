namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Package import that applies a profile's stereotypes to the importing package.
    /// </summary>
    public interface ProfileApplication : PackageImport, DirectedRelationship, Relationship, Element {
        Profile ImportedProfile { get; set; }
    } // end of ProfileApplication
} // end of CalreVik.Uml2
