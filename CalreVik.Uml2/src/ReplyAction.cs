/*
 * Declares an action that replies to a call trigger, taking return information on an input pin and
 * a get-only set of reply values.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface ReplyAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        CallTrigger ReplyToCall { get; set; }
        MixedSet ReplyValue { get; }
        InputPin ReturnInformation { get; set; }
    } // end of ReplyAction
} // end of CalreVik.Uml2
