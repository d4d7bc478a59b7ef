/*
 * Base for redefinable elements such as features, adding sets of redefined elements and
 * redefinition contexts.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplRedefinableElement : __ImplNamedElement, RedefinableElement
   {
      CalreVik.Mof2.Collections.UnionSet RedefinableElement.RedefinitionContext { get { return _redefinitionContext; } }

      CalreVik.Mof2.Collections.UnionSet RedefinableElement.RedefinedElement { get { return _redefinedElement; } }

      /// <summary>
      /// Both sets start empty and are not registered as subcollections of any other set in this
      /// constructor.
      /// </summary>
      protected __ImplRedefinableElement()
         : base()
      {
         _redefinedElement = CalreVik.Mof2.Collections.Create.UnionSet();
         _redefinitionContext = CalreVik.Mof2.Collections.Create.UnionSet();
      }

      #region Metadata Implementation
      protected CalreVik.Mof2.Collections.UnionSet _redefinedElement;
      protected CalreVik.Mof2.Collections.UnionSet _redefinitionContext;
      #endregion
   }
}
