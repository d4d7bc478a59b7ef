namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Template signature that a specializing classifier can extend with further parameters.
    /// </summary>
    public interface RedefinableTemplateSignature : RedefinableElement, NamedElement, TemplateableElement, Element, TemplateSignature {
    } // end of RedefinableTemplateSignature
} // end of CalreVik.Uml2
