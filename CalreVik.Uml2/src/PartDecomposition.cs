namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Interaction occurrence that describes the behaviour inside a part its lifeline represents.
    /// </summary>
    public interface PartDecomposition : InteractionOccurrence, InteractionFragment, NamedElement, TemplateableElement, Element {
    } // end of PartDecomposition
} // end of CalreVik.Uml2
