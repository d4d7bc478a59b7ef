/*
 * Declares an action that takes an object on an input pin and a classifier, with an IsDirect flag
 * and a result on an output pin.
 */
namespace CalreVik.Uml2 { // auto-generated
    public interface ReadIsClassifiedObjectAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        Classifier Classifier { get; set; }
        bool IsDirect { get; set; }
        InputPin Object { get; set; }
        OutputPin Result { get; set; }
    } // end of ReadIsClassifiedObjectAction
} // end of CalreVik.Uml2
