namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Pin on which an action places its output values.
    /// </summary>
    public interface OutputPin : Pin, ObjectNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement {
    } // end of OutputPin
} // end of CalreVik.Uml2
