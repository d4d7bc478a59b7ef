using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Element relating others; RelatedElement is a union over subclasses.
    /// </summary>
    public interface Relationship : Element {
        UnionSet RelatedElement { get; }
    } // end of Relationship
} // end of CalreVik.Uml2
