
/*
 * Holds the leaf flag and the on-demand redefinition sets of a redefinable element, and checks
 * whether one element's redefinition contexts descend from another's.
 */
namespace CalreVik.Uml2
{
   using System;

   using CalreVik.Mof2.Collections;
   using CalreVik.Uml2.Serialization;

   // IMPLEMENTATION
   internal abstract class __ImplRedefinableElement : __ImplNamedElement, RedefinableElement
   {
      bool _isLeaf;
      UnionSet _redefinedElement;
      UnionSet _redefinitionContext;
      
      internal __ImplRedefinableElement()
      {
      }    
      
      public bool IsLeaf
      {
         get { return _isLeaf; }
         set { _isLeaf = value; }
      }
      
      public UnionSet RedefinedElement
      {
         get
         {
            if (_redefinedElement == null)
            {
               _redefinedElement = Create.UnionSet();
            }
            return _redefinedElement;            
         }
      }
      
      public UnionSet RedefinitionContext
      {
         get
         {
            if (_redefinitionContext == null)
            {
               _redefinitionContext = Create.UnionSet();
            }
            return _redefinitionContext;            
         }
      }
      
      public virtual bool IsConsistentWith(RedefinableElement redefinee)
      {
         return false;
      }

      public bool IsRedefinitionContextValid(RedefinableElement redefinable)
      {
         return IsRedefinitionContextValid(this, redefinable);
      }

      /// <summary>
      /// True when a classifier among the element's redefinition contexts has one of redefinable's
      /// contexts among its ancestors. Shared with classifiers, which do not derive from this class.
      /// </summary>
      internal static bool IsRedefinitionContextValid(RedefinableElement element, RedefinableElement redefinable)
      {
         // Example: an element context C with AllParents {B, A} and a redefinable context B
         // returns true at the first match. Contexts that are not classifiers are skipped, and
         // empty context sets give false.
         foreach (object context in element.RedefinitionContext)
         {
            Classifier classifier = context as Classifier;
            if (classifier == null) continue;
            // Ancestors are computed once per context before redefinable's contexts are scanned; a
            // context shared by both elements counts only if it is among the ancestors.
            BasicSet parents = classifier.AllParents();
            foreach (object redefinedContext in redefinable.RedefinitionContext)
            {
               if (parents.Contains(redefinedContext)) return true;
            }
         }
         return false;
      }


      // SERIALIZATION
      
      protected override void SerializeAttributes(Serializer serializer)
      {
         base.SerializeAttributes(serializer);
         // Only a true isLeaf is written, after the base has written its attributes.
         if (_isLeaf) serializer.WritePropertyValue("isLeaf", _isLeaf);
      }
   }
}
