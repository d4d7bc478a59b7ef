namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Predefined data type without substructure, such as Boolean, Integer, UnlimitedNatural or
    /// String.
    /// </summary>
    public interface PrimitiveType : DataType, Classifier, Namespace, NamedElement, TemplateableElement, Element, Type, PackageableElement, ParameterableElement, RedefinableElement {
    } // end of PrimitiveType
} // end of CalreVik.Uml2
