namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Input pin whose value comes from a fixed value specification.
    /// </summary>
    public interface ValuePin : InputPin, Pin, ObjectNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement {
        ValueSpecification Value { get; set; }
    } // end of ValuePin
} // end of CalreVik.Uml2
