/*
 * Declares an object node with in-states, an ordering kind, a selection behavior and an upper
 * bound given as a ValueSpecification rather than a number.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface ObjectNode : ActivityNode, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement {
        MixedSet InState { get; }
        ObjectNodeOrderingKind Ordering { get; set; }
        Behavior Selection { get; set; }
        ValueSpecification UpperBound { get; set; }
    } // end of ObjectNode
    /// <summary>
    /// Byte-backed; the default is unordered (0), and FIFO is 3.
    /// </summary>
    public enum ObjectNodeOrderingKind : byte { unordered, ordered, LIFO, FIFO }
} // end of CalreVik.Uml2
