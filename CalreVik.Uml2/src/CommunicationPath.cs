namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Association between two nodes along which they exchange signals and messages.
    /// </summary>
    public interface CommunicationPath : Association, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement, Relationship {
    } // end of CommunicationPath
} // end of CalreVik.Uml2
