using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Group of parameters that are used together as one alternative set.
    /// </summary>
    public interface ParameterSet : NamedElement, TemplateableElement, Element {
        MixedSet Parameter { get; }
    } // end of ParameterSet
} // end of CalreVik.Uml2
