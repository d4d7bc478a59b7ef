namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Element whose values conform to its type.
    /// </summary>
    public interface TypedElement : NamedElement, TemplateableElement, Element {
        Type Type { get; set; }
    } // end of TypedElement
} // end of CalreVik.Uml2
