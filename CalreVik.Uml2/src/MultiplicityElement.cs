/*
 * Declares the bounds, ordering and uniqueness of a multiplicity, with each bound held both as a
 * plain value and as a ValueSpecification, plus queries over them.
 */
namespace CalreVik.Uml2 { // auto-generated
    public interface MultiplicityElement : Element {
        bool IsOrdered { get; set; }
        bool IsUnique { get; set; }
        /// <summary>
        /// Lower is a uint, so it can't hold a negative bound, while IncludesCardinality below
        /// takes a signed int.
        /// </summary>
        uint Lower { get; set; }
        ValueSpecification LowerValue { get; set; }
        UnlimitedNatural Upper { get; set; }
        ValueSpecification UpperValue { get; set; }
        bool IncludesCardinality(int C); 
            
        bool IncludesMultiplicity(MultiplicityElement M); 
            
        bool IsMultivalued(); 
            
        uint LowerBound(); 
            
        UnlimitedNatural UpperBound(); 
                    
                    } // end of MultiplicityElement
} // end of CalreVik.Uml2
