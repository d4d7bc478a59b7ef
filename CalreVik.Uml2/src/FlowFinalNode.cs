namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Final node that ends only the flow reaching it; tokens are consumed and other flows go on.
    /// </summary>
    public interface FlowFinalNode : FinalNode, ControlNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of FlowFinalNode
} // end of CalreVik.Uml2
