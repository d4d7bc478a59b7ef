/*
 * Declares a template signature with its template, nesting signature, nested signatures and
 * separate owned and general parameter sets.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface TemplateSignature : Element {
        MixedSet NestedSignature { get; }
        TemplateSignature NestingSignature { get; set; }
        MixedSet OwnedParameter { get; }
        MixedSet Parameter { get; }
        TemplateableElement Template { get; set; }
    } // end of TemplateSignature
} // end of CalreVik.Uml2
