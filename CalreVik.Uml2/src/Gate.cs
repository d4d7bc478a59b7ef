namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Connection point of messages at the border of an interaction fragment.
    /// </summary>
    public interface Gate : MessageEnd, NamedElement, TemplateableElement, Element {
    } // end of Gate
} // end of CalreVik.Uml2
