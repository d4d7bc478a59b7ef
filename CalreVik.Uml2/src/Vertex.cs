using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Node in a region; incoming and outgoing transitions connect vertices.
    /// </summary>
    public interface Vertex : NamedElement, TemplateableElement, Element {
        Region Container { get; set; }
        MixedSet Incoming { get; }
        MixedSet Outgoing { get; }
    } // end of Vertex
} // end of CalreVik.Uml2
