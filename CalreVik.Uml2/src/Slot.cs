using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Values an instance holds for one structural feature.
    /// </summary>
    public interface Slot : Element {
        StructuralFeature DefiningFeature { get; set; }
        InstanceSpecification OwningInstance { get; set; }
        MixedSet Value { get; }
    } // end of Slot
} // end of CalreVik.Uml2
