/*
 * Implements the comment metaclass, an element holding a text body that can be cloned.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using System;
   using CalreVik.Mof2.Collections;

   internal class __ImplComment : __ImplElement, Comment, System.ICloneable
   {
      public string Body { get { return _body; } set { _body = value; } }

      object ICloneable.Clone()
      {
         return Clone();
      }

      /// <summary>
      /// The copy gets clones of this comment's own owned comments and the same body string.
      /// </summary>
      public Comment Clone()
      {
         __ImplComment clone_ = new __ImplComment();
         CloneProperties(this, clone_);
         clone_._body = _body;
         return clone_;
      }

      public __ImplComment()
         : base()
      {
         
      }
      #region Metadata Implementation
      string _body;
      #endregion
   }
}
