/*
 * Declares an action on an object from an input pin, with get-only sets of old and new classifiers
 * and an IsReplaceAll flag.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface ReclassifyObjectAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        bool IsReplaceAll { get; set; }
        MixedSet NewClassifier { get; }
        InputPin Object { get; set; }
        MixedSet OldClassifier { get; }
    } // end of ReclassifyObjectAction
} // end of CalreVik.Uml2
