namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Object node through which an action receives its input values or delivers its outputs.
    /// </summary>
    public interface Pin : ObjectNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement {
    } // end of Pin
} // end of CalreVik.Uml2
