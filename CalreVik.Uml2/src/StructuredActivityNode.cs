/*
 * Declares an action that is also an activity group and a namespace, with a MustIsolate flag and a
 * get-only set of variables.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface StructuredActivityNode : ActivityGroup, Element, Namespace, NamedElement, TemplateableElement, Action, ExecutableNode, ActivityNode, RedefinableElement {
        bool MustIsolate { get; set; }
        MixedSet Variable { get; }
    } // end of StructuredActivityNode
} // end of CalreVik.Uml2
