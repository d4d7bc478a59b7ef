namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Central buffer node holding non-transient data; a stored value is kept, not consumed.
    /// </summary>
    public interface DataStoreNode : CentralBufferNode, ObjectNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement {
    } // end of DataStoreNode
} // end of CalreVik.Uml2
