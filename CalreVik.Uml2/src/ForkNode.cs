namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Control node that splits one incoming flow into concurrent outgoing flows.
    /// </summary>
    public interface ForkNode : ControlNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of ForkNode
} // end of CalreVik.Uml2
