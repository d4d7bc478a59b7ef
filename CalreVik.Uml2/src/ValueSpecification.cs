/*
 * Declares a value specification with typed readers for bool, int, string and unlimited natural
 * values, plus the IsComputable and IsNull checks.
 */
namespace CalreVik.Uml2 { // auto-generated
    public interface ValueSpecification : TypedElement, NamedElement, TemplateableElement, Element, ParameterableElement {
        bool BooleanValue(); 
            
        int IntegerValue(); 
            
        bool IsComputable(); 
            
        bool IsNull(); 
            
        string StringValue(); 
            
        UnlimitedNatural UnlimitedValue(); 
                    
                    } // end of ValueSpecification
} // end of CalreVik.Uml2
