namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Named element that a package can own directly and that can serve as a template parameter.
    /// </summary>
    public interface PackageableElement : NamedElement, ParameterableElement {
    } // end of PackageableElement
} // end of CalreVik.Uml2
