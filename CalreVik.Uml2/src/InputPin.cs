namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Pin holding input values consumed by an action.
    /// </summary>
    public interface InputPin : Pin, ObjectNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement {
    } // end of InputPin
} // end of CalreVik.Uml2
