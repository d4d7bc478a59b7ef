namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Trigger fired by the receipt of a message; subkinds name what the message must be.
    /// </summary>
    public interface MessageTrigger : Trigger, Element {
    } // end of MessageTrigger
} // end of CalreVik.Uml2
