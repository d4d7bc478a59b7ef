/*
 * Declares a transition between source and target vertices in a region, with a guard, an effect,
 * triggers, a kind and redefinition links.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Transition : RedefinableElement, NamedElement, TemplateableElement, Element {
        Region Container { get; set; }
        Activity Effect { get; set; }
        Constraint Guard { get; set; }
        TransitionKind Kind { get; set; }
        Transition RedefinedTransition { get; set; }
        Classifier RedefinitionContext { get; set; }
        Vertex Source { get; set; }
        Vertex Target { get; set; }
        MixedSet Trigger { get; }
    } // end of Transition
    /// <summary>
    /// The @ prefix lets the keyword internal serve as a name; default(TransitionKind) is internal
    /// (0).
    /// </summary>
    public enum TransitionKind : byte { @internal, local, external }
} // end of CalreVik.Uml2
