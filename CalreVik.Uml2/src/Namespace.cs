/*
 * Declares a namespace's member collections, split into imports, owned members and rules, plus
 * queries that filter imports and check whether members can be told apart.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 { // auto-generated
    public interface Namespace : NamedElement, TemplateableElement, Element {
        MixedSet ElementImport { get; }
        BasicSet ImportedMember { get; }
        UnionSet Member { get; }
        UnionSet OwnedMember { get; }
        MixedSet OwnedRule { get; }
        MixedSet PackageImport { get; }
        /// <summary>
        /// ExcludeCollisions and ImportMembers both take and return a BasicSet, so the result of
        /// one can be passed to the other.
        /// </summary>
        BasicSet ExcludeCollisions(BasicSet imps); 
            
        BasicSet GetNamesOfMember(NamedElement element); 
            
        BasicSet ImportMembers(BasicSet imps); 
            
        bool MembersAreDistinguishable(); 
                    
                    } // end of Namespace
} // end of CalreVik.Uml2
