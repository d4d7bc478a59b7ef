namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Named storage scoped to a structured activity node.
    /// </summary>
    public interface Variable : ConnectableElement, NamedElement, TemplateableElement, Element, ParameterableElement, TypedElement {
        StructuredActivityNode Scope { get; set; }
    } // end of Variable
} // end of CalreVik.Uml2
