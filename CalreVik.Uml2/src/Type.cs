namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Classifies values; ConformsTo tests substitutability against another type.
    /// </summary>
    public interface Type : PackageableElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        Package Package { get; set; }
        bool ConformsTo(Type other); 
                    
                    } // end of Type
} // end of CalreVik.Uml2
