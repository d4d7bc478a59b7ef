namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Activity edge that passes only control tokens.
    /// </summary>
    public interface ControlFlow : ActivityEdge, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of ControlFlow
} // end of CalreVik.Uml2
