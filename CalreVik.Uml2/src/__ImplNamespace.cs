
/*
 * Implements namespace membership and the import queries. OwnedMember, created on first read,
 * links under both OwnedElement and Member; element imports, package imports and owned rules link
 * under their parents only while non-empty. ImportedMember is computed on each read:
 * ImportedMemberOf gathers candidate imports, and ImportMembers filters them through
 * ExcludeCollisions and then against the owned members. The query logic lives in internal static
 * methods that take the Namespace interface, and the instance methods pass this.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   internal abstract class __ImplNamespace : __ImplNamedElement, Namespace
   {
      /// <summary>
      /// All five fields stay null until their getters run.
      /// </summary>
      MixedSet _elementImport;
      UnionSet _member;
      UnionSet _ownedMember;
      MixedSet _ownedRule;
      MixedSet _packageImport;
      
      internal __ImplNamespace()
      {
      }

      public MixedSet ElementImport
      {
         get
         {
            if (_elementImport == null)
            {
               _elementImport = Create.MixedSet();
               _elementImport.EmptinessChanged += ElementImportECH;
            } 
            return _elementImport;            
         }
      }
      
      public UnionSet Member
      {
         get
         {
            if (_member == null)
            {
               // Member starts with no subcollections; OwnedMember, Feature and Role add
               // themselves to it when first read.
               _member = Create.UnionSet();               
            } 
            return _member;            
         }
      }
      
      public UnionSet OwnedMember
      {
         get
         {
            if (_ownedMember == null)
            {
               _ownedMember = Create.UnionSet(); 
               // OwnedMember is linked under both parents at creation, whether or not it holds
               // anything.
               OwnedElement.AddSubcollection(_ownedMember);
               Member.AddSubcollection(_ownedMember);
            }
            return _ownedMember;            
         }
      }
      
      public MixedSet OwnedRule
      {
         get
         {
            if (_ownedRule == null)
            {
               _ownedRule = Create.MixedSet();
               _ownedRule.EmptinessChanged += OwnedRuleECH;
            }
            return _ownedRule;            
         }
      }
      
      public MixedSet PackageImport
      {
         get
         {
            if (_packageImport == null)
            {
               _packageImport = Create.MixedSet();
               _packageImport.EmptinessChanged += PackageImportECH;
            }
            return _packageImport;            
         }
      }


      /// <summary>
      /// Derived on each read from the element and package imports.
      /// </summary>
      public BasicSet ImportedMember
      {
         get { return ImportedMemberOf(this); }
      }

      public BasicSet ExcludeCollisions(BasicSet imps)
      {
         return ExcludeCollisions(this, imps);
      }

      public BasicSet GetNamesOfMember(NamedElement element)
      {
         return GetNamesOfMember(this, element);
      }

      public BasicSet ImportMembers(BasicSet imps)
      {
         return ImportMembers(this, imps);
      }

      public bool MembersAreDistinguishable()
      {
         return MembersAreDistinguishable(this);
      }

      // Namespace queries, shared with the namespaces that do not derive from this class.

      internal static BasicSet ImportedMemberOf(Namespace ns)
      {
         BasicSet imps = CalreVik.Mof2.Collections.Create.BasicSet();
         foreach (ElementImport elementImport in ns.ElementImport)
         {
            // Element imports whose target is null are skipped, and a target imported twice is
            // kept once.
            if (elementImport.ImportedElement != null && !imps.Contains(elementImport.ImportedElement))
            {
               imps.Add(elementImport.ImportedElement);
            }
         }
         foreach (PackageImport packageImport in ns.PackageImport)
         {
            // A package import brings in every member the package reports as visible; imports with
            // no package are skipped.
            if (packageImport.ImportedPackage != null)
            {
               imps.AddRange(packageImport.ImportedPackage.VisibleMembers());
            }
         }
         // The gathered set is then filtered by ImportMembers, which removes colliding imports and
         // those hidden by owned members.
         return ns.ImportMembers(imps);
      }

      /// <summary>
      /// Drops every import that is indistinguishable from another import.
      /// </summary>
      internal static BasicSet ExcludeCollisions(Namespace ns, BasicSet imps)
      {
         BasicSet result = CalreVik.Mof2.Collections.Create.BasicSet();
         // Each import is checked against all the others. Example: with imports x, y and z where x
         // and y cannot be told apart in ns, both x and y are dropped and only z is kept; an
         // element is never compared with itself.
         foreach (NamedElement imp1 in imps)
         {
            bool collides = false;
            foreach (NamedElement imp2 in imps)
            {
               if (imp1 != imp2 && !imp1.IsDistinguishableFrom(imp2, ns))
               {
                  collides = true;
                  break;
               }
            }
            if (!collides) result.Add(imp1);
         }
         return result;
      }

      /// <summary>
      /// An owned member is known by its name; an imported one by the aliases or names given by
      /// the imports that bring it in.
      /// </summary>
      internal static BasicSet GetNamesOfMember(Namespace ns, NamedElement element)
      {
         BasicSet names = CalreVik.Mof2.Collections.Create.BasicSet();
         // Early return: imports of an owned member add no further names.
         if (ns.OwnedMember.Contains(element))
         {
            names.Add(element.Name);
            return names;
         }
         foreach (ElementImport elementImport in ns.ElementImport)
         {
            // Each matching element import contributes its GetName result once, even if several
            // imports give the same name.
            if (elementImport.ImportedElement == element && !names.Contains(elementImport.GetName()))
            {
               names.Add(elementImport.GetName());
            }
         }
         // Package imports are consulted only when no element import names the element.
         if (names.Count > 0) return names;
         foreach (PackageImport packageImport in ns.PackageImport)
         {
            Package package = packageImport.ImportedPackage;
            if (package != null && package.VisibleMembers().Contains(element))
            {
               // Recurses into the imported package's own naming, so a name given by an import
               // inside that package carries over; an element that is neither owned nor imported
               // gets an empty set.
               names.AddRange(package.GetNamesOfMember(element));
            }
         }
         return names;
      }

      /// <summary>
      /// Keeps the imports that collide neither with each other nor with an owned member.
      /// </summary>
      internal static BasicSet ImportMembers(Namespace ns, BasicSet imps)
      {
         BasicSet result = CalreVik.Mof2.Collections.Create.BasicSet();
         // Collisions among imports are removed first, then each survivor is compared with every
         // owned member.
         foreach (NamedElement imp in ns.ExcludeCollisions(imps))
         {
            bool hidden = false;
            foreach (NamedElement member in ns.OwnedMember)
            {
               // Example: an imported Foo that cannot be told apart from an owned Foo is hidden,
               // and the owned one stays.
               if (!imp.IsDistinguishableFrom(member, ns))
               {
                  hidden = true;
                  break;
               }
            }
            if (!hidden) result.Add(imp);
         }
         return result;
      }

      internal static bool MembersAreDistinguishable(Namespace ns)
      {
         // Checks every ordered pair in Member, so each pair is tested twice; an empty or
         // one-member namespace returns true.
         foreach (NamedElement member in ns.Member)
         {
            foreach (NamedElement other in ns.Member)
            {
               if (member != other && !member.IsDistinguishableFrom(other, ns)) return false;
            }
         }
         return true;
      }


      // SERIALIZATION

      private void ElementImportECH(Collection col, bool isEmpty)
      {
         // Links the element-import set under OwnedElement on its first element and unlinks it
         // when it empties again.
         if (isEmpty)
         {
            OwnedElement.RemoveSubcollection(_elementImport);
         }
         else
         {
            OwnedElement.AddSubcollection(_elementImport);
         }
      }

      private void OwnedRuleECH(Collection col, bool isEmpty)
      {
         // Owned rules are linked under OwnedMember, which itself sits under OwnedElement and
         // Member.
         if (isEmpty)
         {
            OwnedMember.RemoveSubcollection(_ownedRule);
         }
         else
         {
            OwnedMember.AddSubcollection(_ownedRule);
         }
      }

      private void PackageImportECH(Collection col, bool isEmpty)
      {
         // Same non-empty-only linking for package imports under OwnedElement.
         if (isEmpty)
         {
            OwnedElement.RemoveSubcollection(_packageImport);
         }
         else
         {
            OwnedElement.AddSubcollection(_packageImport);
         }
      }

      protected override void SerializeCompositions(Serializer serializer)
      {
         // Base compositions are written first, then element imports, owned rules and package
         // imports in that order; a set never read is null and skipped, but a created empty set is
         // still passed.
         base.SerializeCompositions(serializer);

         if (_elementImport != null)
         {
            serializer.SerializeCollection(_elementImport, "elementImport", "ElementImport", true);
         }

         if (_ownedRule != null)
         {
            serializer.SerializeCollection(_ownedRule, "ownedRule", "Constraint", true);
         }

         if (_packageImport != null)
         {
            serializer.SerializeCollection(_packageImport, "packageImport", "PackageImport", true);
         }
      }
   }
   
	
}
