using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Structured string built from nested sub-expressions.
    /// </summary>
    public interface StringExpression : TemplateableElement, Element {
        StringExpression OwningExpression { get; set; }
        MixedSet SubExpression { get; }
    } // end of StringExpression
} // end of CalreVik.Uml2
