/*
 * Base for relationships: an element with a related-element set, created in the constructor so
 * that subclasses can register subcollections under it.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplRelationship : __ImplElement, Relationship
   {
      protected __ImplRelationship() : base()
      {
         _relatedElement = CalreVik.Mof2.Collections.Create.UnionSet();
      }

      #region Metadata Implementation
      protected CalreVik.Mof2.Collections.UnionSet _relatedElement;
      #endregion

      CalreVik.Mof2.Collections.UnionSet Relationship.RelatedElement { get { return _relatedElement; } }
   }
}
