namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// State in which its enclosing region is completed.
    /// </summary>
    public interface FinalState : State, Vertex, NamedElement, TemplateableElement, Element, RedefinableElement {
    } // end of FinalState
} // end of CalreVik.Uml2
