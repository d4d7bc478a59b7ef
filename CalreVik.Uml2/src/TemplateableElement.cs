using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Element that can own a template signature or be bound to templates.
    /// </summary>
    public interface TemplateableElement : Element {
        TemplateSignature OwnedTemplateSignature { get; set; }
        BasicSet TemplateBinding { get; }
        BasicSet ParameterableElements(); 
                    
                    } // end of TemplateableElement
} // end of CalreVik.Uml2
