/*
 * Declares a parameter with a default given both as text and as a ValueSpecification, plus
 * direction, exception and stream flags, an owning operation and a get-only ParameterInSet.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Parameter : TypedElement, NamedElement, TemplateableElement, Element, MultiplicityElement, ConnectableElement, ParameterableElement {
        string Default { get; set; }
        ValueSpecification DefaultValue { get; set; }
        ParameterDirectionKind Direction { get; set; }
        bool IsException { get; set; }
        bool IsStream { get; set; }
        Operation Operation { get; set; }
        MixedSet ParameterInSet { get; }
    } // end of Parameter
    /// <summary>
    /// The @ prefix allows keywords as member names; default(ParameterDirectionKind) is in (0), and
    /// return is 3.
    /// </summary>
    public enum ParameterDirectionKind : byte { @in, inout, @out, @return }
} // end of CalreVik.Uml2
