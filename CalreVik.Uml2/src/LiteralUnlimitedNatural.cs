namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// A value specification holding an unlimited natural, which can represent the unbounded upper
    /// multiplicity.
    /// </summary>
    public interface LiteralUnlimitedNatural : LiteralSpecification, ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        UnlimitedNatural Value { get; set; }
    } // end of LiteralUnlimitedNatural
} // end of CalreVik.Uml2
