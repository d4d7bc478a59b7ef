namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Typed feature; read-only features cannot change after initialization.
    /// </summary>
    public interface StructuralFeature : Feature, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement, MultiplicityElement {
        bool IsReadOnly { get; set; }
    } // end of StructuralFeature
} // end of CalreVik.Uml2
