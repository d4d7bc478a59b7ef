/*
 * Declares a loop node that is also a structured activity node, with one settable decider pin, an
 * IsTestedFirst flag and seven collections.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface LoopNode : StructuredActivityNode, ActivityGroup, Element, Namespace, NamedElement, TemplateableElement, Action, ExecutableNode, ActivityNode, RedefinableElement {
        /// <summary>
        /// None of the seven collections has a setter, so a set can't be swapped for another
        /// through this interface.
        /// </summary>
        MixedSet BodyOutput { get; }
        MixedSet BodyPart { get; }
        OutputPin Decider { get; set; }
        bool IsTestedFirst { get; set; }
        MixedSet LoopVariable { get; }
        MixedSet LoopVariableInput { get; }
        MixedSet Result { get; }
        MixedSet SetupPart { get; }
        MixedSet Test { get; }
    } // end of LoopNode
} // end of CalreVik.Uml2
