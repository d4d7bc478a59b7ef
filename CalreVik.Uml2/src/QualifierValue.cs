namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Value for one qualifier of a link end, supplied by an input pin.
    /// </summary>
    public interface QualifierValue : Element {
        Property Qualifier { get; set; }
        InputPin Value { get; set; }
    } // end of QualifierValue
} // end of CalreVik.Uml2
