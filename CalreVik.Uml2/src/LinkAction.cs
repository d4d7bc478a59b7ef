using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Base for actions on association links; each end data entry identifies one link end.
    /// </summary>
    public interface LinkAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        MixedSet EndData { get; }
    } // end of LinkAction
} // end of CalreVik.Uml2
