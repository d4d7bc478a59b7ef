namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Final node that stops all flows of the activity once a token reaches it.
    /// </summary>
    public interface ActivityFinalNode : FinalNode, ControlNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of ActivityFinalNode
} // end of CalreVik.Uml2
