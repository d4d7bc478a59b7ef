/*
 * Declares a state with entry, exit and do activities, structure flags, regions, connection
 * points, deferrable triggers, an invariant, an optional submachine and its redefinition links.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface State : Vertex, NamedElement, TemplateableElement, Element, RedefinableElement {
        MixedSet Connection { get; }
        MixedSet DeferrableTrigger { get; }
        Activity DoActivity { get; set; }
        Activity Entry { get; set; }
        Activity Exit { get; set; }
        bool IsComposite { get; set; }
        bool IsOrthogonal { get; set; }
        bool IsSimple { get; set; }
        bool IsSubmachineState { get; set; }
        State RedefinedState { get; set; }
        /// <summary>
        /// Redeclares RedefinitionContext as a single Classifier, which hides RedefinableElement's
        /// union set of the same name when accessed through a State reference.
        /// </summary>
        Classifier RedefinitionContext { get; set; }
        MixedSet Region { get; }
        Constraint StateInvariant { get; set; }
        StateMachine Submachine { get; set; }
    } // end of State
} // end of CalreVik.Uml2
