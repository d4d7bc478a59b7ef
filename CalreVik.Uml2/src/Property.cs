/*
 * Declares a structural property with aggregation, association links, an owning class, data type
 * or interface, a default in two forms, composite and derived flags, qualifiers and subsetting.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Property : StructuralFeature, Feature, RedefinableElement, NamedElement, TemplateableElement, Element, TypedElement, MultiplicityElement, ConnectableElement, ParameterableElement, DeploymentTarget {
        AggregationKind Aggregation { get; set; }
        Association Association { get; set; }
        Property AssociationEnd { get; set; }
        Class Class { get; set; }
        DataType Datatype { get; set; }
        string Default { get; set; }
        ValueSpecification DefaultValue { get; set; }
        Interface Interface { get; set; }
        bool IsComposite { get; set; }
        bool IsDerived { get; set; }
        bool IsDerivedUnion { get; set; }
        /// <summary>
        /// Opposite is get-only, so callers can't assign it through this interface, unlike
        /// AssociationEnd above.
        /// </summary>
        Property Opposite { get; }
        Association OwningAssociation { get; set; }
        MixedSet Qualifier { get; }
        MixedSet RedefinedProperty { get; }
        MixedSet SubsettedProperty { get; }
        /// <summary>
        /// SubsettingContext returns a BasicSet, not the MixedSet used for the collections above.
        /// </summary>
        BasicSet SubsettingContext(); 
                    
                    } // end of Property
} // end of CalreVik.Uml2
