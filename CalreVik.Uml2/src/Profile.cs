/*
 * Declares a profile as a package that adds get-only sets of metaclass references, metamodel
 * references and owned stereotypes.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Profile : Package, PackageableElement, NamedElement, TemplateableElement, Element, ParameterableElement, Namespace {
        MixedSet MetaclassReference { get; }
        MixedSet MetamodelReference { get; }
        MixedSet OwnedStereotype { get; }
    } // end of Profile
} // end of CalreVik.Uml2
