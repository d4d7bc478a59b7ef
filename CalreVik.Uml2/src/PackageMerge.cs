namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Merges the merged package's contents into the merging package.
    /// </summary>
    public interface PackageMerge : DirectedRelationship, Relationship, Element {
        Package MergedPackage { get; set; }
        Package MergingPackage { get; set; }
    } // end of PackageMerge
} // end of CalreVik.Uml2
