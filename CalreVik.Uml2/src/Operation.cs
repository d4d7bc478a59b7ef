/*
 * Declares an operation as a behavioral feature with multiplicity and type, adding pre- and
 * postconditions, a body condition, owning class or data type, and a ReturnResult query.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Operation : TypedElement, NamedElement, TemplateableElement, Element, MultiplicityElement, BehavioralFeature, Feature, RedefinableElement, Namespace, ParameterableElement {
        Constraint BodyCondition { get; set; }
        Class Class { get; set; }
        DataType Datatype { get; set; }
        /// <summary>
        /// IsOrdered, IsUnique and Type are redeclared get-only, which hides the settable inherited
        /// members when the object is accessed through an Operation reference.
        /// </summary>
        bool IsOrdered { get; }
        bool IsQuery { get; set; }
        bool IsUnique { get; }
        MixedSet Postcondition { get; }
        MixedSet Precondition { get; }
        MixedSet RedefinedOperation { get; }
        Type Type { get; }
        BasicSet ReturnResult(); 
                    
                    } // end of Operation
} // end of CalreVik.Uml2
