namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Object node that buffers tokens between incoming and outgoing object flows.
    /// </summary>
    public interface CentralBufferNode : ObjectNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement {
    } // end of CentralBufferNode
} // end of CalreVik.Uml2
