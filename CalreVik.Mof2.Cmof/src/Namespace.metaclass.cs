/*
 * Base for namespaces, holding members, owned members, owned rules and package imports in nested
 * sets. The constructor places owned rules under owned members, owned members under both members
 * and owned elements, and imports under owned elements. CloneProperties deep-copies rules and
 * imports from one namespace into another.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplNamespace : __ImplNamedElement, Namespace
   {
      internal __ImplNamespace()
         : base()
      {
         _member = CalreVik.Mof2.Collections.Create.UnionSet();
         _ownedMember = CalreVik.Mof2.Collections.Create.UnionSet();
         _ownedRule = CalreVik.Mof2.Collections.Create.BasicSet();
         _packageImport = CalreVik.Mof2.Collections.Create.BasicSet();
         // _ownedElement comes from the element constructor, which runs before this one.
         _member.AddSubcollection(_ownedMember);
         _ownedElement.AddSubcollection(_ownedMember);
         _ownedElement.AddSubcollection(_packageImport);
         _ownedMember.AddSubcollection(_ownedRule);
      }

      #region Metadata Implementation
      protected CalreVik.Mof2.Collections.UnionSet _member;
      protected CalreVik.Mof2.Collections.UnionSet _ownedMember;
      BasicSet _ownedRule;
      BasicSet _packageImport;
      #endregion

      public CalreVik.Mof2.Collections.UnionSet Member { get { return _member; } }

      public CalreVik.Mof2.Collections.UnionSet OwnedMember { get { return _ownedMember; } }

      public BasicSet OwnedRule { get { return _ownedRule; } }

      public BasicSet PackageImport { get { return _packageImport; } }

      /// <summary>
      /// Each cloned rule gets its Namespace, and each cloned import its ImportingNamespace,
      /// pointed at the target, so the copies belong to the new namespace rather than the source.
      /// </summary>
      internal static void CloneProperties(Namespace source, Namespace target)
      {
         foreach (Constraint rule in source.OwnedRule)
         {
            Constraint clone_rule = rule.Clone();
            target.OwnedRule.Add(clone_rule);
            clone_rule.Namespace = target;
         }

         foreach (PackageImport packageImport in source.PackageImport)
         {
            PackageImport clone_packageImport = packageImport.Clone();
            target.PackageImport.Add(clone_packageImport);
            clone_packageImport.ImportingNamespace = target;
         }
      }
   }
}
