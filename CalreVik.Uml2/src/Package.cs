/*
 * Declares a package with applied profiles, nested and owned elements, extensions and merges, plus
 * a visibility test for one element and a query for the visible member set.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Package : PackageableElement, NamedElement, TemplateableElement, Element, ParameterableElement, Namespace {
        MixedSet AppliedProfile { get; }
        MixedSet NestedPackage { get; }
        Package NestingPackage { get; set; }
        /// <summary>
        /// Redeclares Namespace.OwnedMember as a MixedSet, so the set a caller gets depends on
        /// whether the reference is typed as Package or Namespace.
        /// </summary>
        MixedSet OwnedMember { get; }
        MixedSet OwnedType { get; }
        MixedSet PackageExtension { get; }
        MixedSet PackageMerge { get; }
        bool MakesVisible(NamedElement el); 
            
        BasicSet VisibleMembers(); 
                    
                    } // end of Package
} // end of CalreVik.Uml2
