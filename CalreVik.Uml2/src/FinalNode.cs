namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Control node at which a flow in an activity stops.
    /// </summary>
    public interface FinalNode : ControlNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of FinalNode
} // end of CalreVik.Uml2
