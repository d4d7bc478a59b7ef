namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Constraint that must hold on the covered lifeline at this point.
    /// </summary>
    public interface StateInvariant : InteractionFragment, NamedElement, TemplateableElement, Element {
        Lifeline Covered { get; set; }
        Constraint Invariant { get; set; }
    } // end of StateInvariant
} // end of CalreVik.Uml2
