namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// A package forming a system model, described from the viewpoint given as text.
    /// </summary>
    public interface Model : Package, PackageableElement, NamedElement, TemplateableElement, Element, ParameterableElement, Namespace {
        string Viewpoint { get; set; }
    } // end of Model
} // end of CalreVik.Uml2
