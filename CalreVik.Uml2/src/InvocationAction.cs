using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Base for actions that invoke something; arguments are the input values, optionally routed
    /// through a port.
    /// </summary>
    public interface InvocationAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        MixedSet Argument { get; }
        Port OnPort { get; set; }
    } // end of InvocationAction
} // end of CalreVik.Uml2
