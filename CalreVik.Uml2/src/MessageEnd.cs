namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// An endpoint of a message; one end may carry a send message, a receive message, or both.
    /// </summary>
    public interface MessageEnd : NamedElement, TemplateableElement, Element {
        Message ReceiveMessage { get; set; }
        Message SendMessage { get; set; }
    } // end of MessageEnd
} // end of CalreVik.Uml2
