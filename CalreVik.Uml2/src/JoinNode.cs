namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Control node where flows merge; the join specification decides when the outgoing token
    /// fires.
    /// </summary>
    public interface JoinNode : ControlNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        ValueSpecification JoinSpec { get; set; }
    } // end of JoinNode
} // end of CalreVik.Uml2
