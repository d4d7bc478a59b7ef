using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Identifies one link end, its object value pin and any qualifier values.
    /// </summary>
    public interface LinkEndData : Element {
        Property End { get; set; }
        MixedSet Qualifier { get; }
        InputPin Value { get; set; }
    } // end of LinkEndData
} // end of CalreVik.Uml2
