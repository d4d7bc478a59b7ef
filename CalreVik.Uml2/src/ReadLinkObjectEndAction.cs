namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Reads the object at the given end of a link object.
    /// </summary>
    public interface ReadLinkObjectEndAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        Property End { get; set; }
        InputPin Object { get; set; }
        OutputPin Result { get; set; }
    } // end of ReadLinkObjectEndAction
} // end of CalreVik.Uml2
