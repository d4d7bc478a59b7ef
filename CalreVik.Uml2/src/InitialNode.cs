namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Control node at which flow starts when the activity is invoked.
    /// </summary>
    public interface InitialNode : ControlNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of InitialNode
} // end of CalreVik.Uml2
