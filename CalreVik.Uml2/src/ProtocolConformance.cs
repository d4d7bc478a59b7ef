namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// States that one protocol state machine conforms to a more general one.
    /// </summary>
    public interface ProtocolConformance : DirectedRelationship, Relationship, Element {
        ProtocolStateMachine GeneralMachine { get; set; }
        ProtocolStateMachine SpecificMachine { get; set; }
    } // end of ProtocolConformance
} // end of CalreVik.Uml2
