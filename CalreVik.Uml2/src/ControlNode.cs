namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Activity node that coordinates flows between other nodes; it holds no tokens of its own.
    /// </summary>
    public interface ControlNode : ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of ControlNode
} // end of CalreVik.Uml2
