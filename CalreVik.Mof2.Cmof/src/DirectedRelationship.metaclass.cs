/*
 * Adds source and target sets to a relationship, both registered under the related-element set
 * made by the base constructor, which must already have run.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplDirectedRelationship : __ImplRelationship, DirectedRelationship, Relationship
   {
      /// <summary>
      /// Relationship.RelatedElement is mapped again here and returns the same field the base
      /// constructor created.
      /// </summary>
      CalreVik.Mof2.Collections.UnionSet Relationship.RelatedElement { get { return _relatedElement; } }

      public CalreVik.Mof2.Collections.UnionSet Source { get { return _source; } }

      public CalreVik.Mof2.Collections.UnionSet Target { get { return _target; } }

      protected __ImplDirectedRelationship()
         : base()
      {
         _source = CalreVik.Mof2.Collections.Create.UnionSet();
         _target = CalreVik.Mof2.Collections.Create.UnionSet();
         _relatedElement.AddSubcollection(_source);
         _relatedElement.AddSubcollection(_target);
      }

      #region Metadata Implementation
      protected CalreVik.Mof2.Collections.UnionSet _source;
      protected CalreVik.Mof2.Collections.UnionSet _target;
      #endregion
   }
}
