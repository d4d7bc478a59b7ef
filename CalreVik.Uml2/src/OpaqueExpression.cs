/*
 * Declares an expression given as body text in a named language, optionally tied to a behavior and
 * to a result parameter.
 */
namespace CalreVik.Uml2 { // auto-generated
    public interface OpaqueExpression : ValueSpecification, TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        Behavior Behavior { get; set; }
        string Body { get; set; }
        string Language { get; set; }
        Parameter Result { get; set; }
    } // end of OpaqueExpression
} // end of CalreVik.Uml2
