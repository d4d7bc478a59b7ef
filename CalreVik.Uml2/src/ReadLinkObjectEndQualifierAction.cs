/*
 * Declares an action that takes an object on an input pin and a qualifier property, and puts its
 * result on an output pin.
 */
namespace CalreVik.Uml2 { // auto-generated
    public interface ReadLinkObjectEndQualifierAction : Action, ExecutableNode, ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element {
        InputPin Object { get; set; }
        Property Qualifier { get; set; }
        OutputPin Result { get; set; }
    } // end of ReadLinkObjectEndQualifierAction
} // end of CalreVik.Uml2
