namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Outputs whether the two input objects are identical.
    /// </summary>
    public interface TestIdentityAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        InputPin First { get; set; }
        OutputPin Result { get; set; }
        InputPin Second { get; set; }
    } // end of TestIdentityAction
} // end of CalreVik.Uml2
