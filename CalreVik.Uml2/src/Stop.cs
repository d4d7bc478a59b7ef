namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Event occurrence marking the destruction of the instance its lifeline covers.
    /// </summary>
    public interface Stop : EventOccurrence, MessageEnd, NamedElement, TemplateableElement, Element, InteractionFragment {
    } // end of Stop
} // end of CalreVik.Uml2
