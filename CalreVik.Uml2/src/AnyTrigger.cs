namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Message trigger fired by the receipt of any message.
    /// </summary>
    public interface AnyTrigger : MessageTrigger, Trigger, Element {
    } // end of AnyTrigger
} // end of CalreVik.Uml2
