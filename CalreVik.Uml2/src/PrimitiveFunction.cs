namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Function given only by a body written in a stated language.
    /// </summary>
    public interface PrimitiveFunction : Element {
        string Body { get; set; }
        string Language { get; set; }
    } // end of PrimitiveFunction
} // end of CalreVik.Uml2
