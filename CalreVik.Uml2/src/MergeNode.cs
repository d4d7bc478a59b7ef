namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Control node that brings alternate flows together without synchronizing them.
    /// </summary>
    public interface MergeNode : ControlNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
    } // end of MergeNode
} // end of CalreVik.Uml2
