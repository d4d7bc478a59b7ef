namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Transient vertex whose kind fixes its semantics in a region.
    /// </summary>
    public interface Pseudostate : Vertex, NamedElement, TemplateableElement, Element {
        PseudostateKind Kind { get; set; }
    } // end of Pseudostate
    /// <summary>
    /// History kinds restore the previous substate, deep restoring nested levels too.
    /// </summary>
    public enum PseudostateKind : byte { initial, deepHistory, shallowHistory, join, fork, junction, choice, entryPoint, exitPoint, terminate }
} // end of CalreVik.Uml2
