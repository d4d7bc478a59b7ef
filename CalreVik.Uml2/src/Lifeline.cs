/*
 * Declares a lifeline with a get-only CoveredBy set and settable links to its decomposition,
 * discriminator expression, owning interaction and represented element.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Lifeline : NamedElement, TemplateableElement, Element {
        MixedSet CoveredBy { get; }
        PartDecomposition DecomposedAs { get; set; }
        OpaqueExpression Discriminator { get; set; }
        Interaction Interaction { get; set; }
        ConnectableElement Represents { get; set; }
    } // end of Lifeline
} // end of CalreVik.Uml2
