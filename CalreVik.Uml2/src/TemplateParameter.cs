/*
 * Declares a template parameter with its signature and paired owned and referenced forms of both
 * its default and its parametered element.
 */
namespace CalreVik.Uml2 { // auto-generated
    public interface TemplateParameter : Element {
        ParameterableElement Default { get; set; }
        ParameterableElement OwnedDefault { get; set; }
        ParameterableElement OwnedParameteredElement { get; set; }
        ParameterableElement ParameteredElement { get; set; }
        TemplateSignature Signature { get; set; }
    } // end of TemplateParameter
} // end of CalreVik.Uml2
