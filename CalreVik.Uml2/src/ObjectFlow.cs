/*
 * Declares an object flow edge with an effect kind, multicast and multireceive flags, and
 * selection and transformation behaviors.
 */
namespace CalreVik.Uml2 { // auto-generated
    public interface ObjectFlow : ActivityEdge, RedefinableElement, NamedElement, TemplateableElement, Element {
        ObjectFlowEffectKind Effect { get; set; }
        bool IsMulticast { get; set; }
        bool IsMultireceive { get; set; }
        Behavior Selection { get; set; }
        Behavior Transformation { get; set; }
    } // end of ObjectFlow
    /// <summary>
    /// create has the value 0, so default(ObjectFlowEffectKind) is create.
    /// </summary>
    public enum ObjectFlowEffectKind : byte { create, read, update, delete }
} // end of CalreVik.Uml2
