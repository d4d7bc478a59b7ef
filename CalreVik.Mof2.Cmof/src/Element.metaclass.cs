/*
 * Root of the metaclass implementations: each element keeps its owned comments inside its
 * owned-element set and offers a helper that copies comments during cloning.
 */
namespace CalreVik.Mof2.Cmof
{
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplElement : Element
   {
      protected Element _owner;

      CalreVik.Mof2.Collections.UnionSet Element.OwnedElement { get { return _ownedElement; } }

      CalreVik.Mof2.Collections.BasicSet Element.OwnedComment { get { return _ownedComment; } }

      Element Element.Owner { get { return _owner; } }

      protected __ImplElement()
      {
         _ownedElement = CalreVik.Mof2.Collections.Create.UnionSet();
         _ownedComment = CalreVik.Mof2.Collections.Create.BasicSet();
         _ownedElement.AddSubcollection(_ownedComment);
      }

      #region Metadata Implementation
      BasicSet _ownedComment;
      protected CalreVik.Mof2.Collections.UnionSet _ownedElement;
      #endregion

      
      /// <summary>
      /// Each owned comment is cloned and added to the target, so source and copy share no comment
      /// objects; the subclasses' Clone methods call this.
      /// </summary>
      internal static void CloneProperties(Element source, Element target)
      {
         foreach(Comment comment in source.OwnedComment)
         {
            target.OwnedComment.Add(comment.Clone());
         }
      }
   }
}
