/*
 * Declares the substitution of one formal template parameter within a binding, with a get-only set
 * of actuals and one owned actual.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface TemplateParameterSubstitution : Element {
        MixedSet Actual { get; }
        TemplateParameter Formal { get; set; }
        ParameterableElement OwnedActual { get; set; }
        TemplateBinding TemplateBinding { get; set; }
    } // end of TemplateParameterSubstitution
} // end of CalreVik.Uml2
