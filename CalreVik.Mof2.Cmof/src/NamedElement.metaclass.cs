/*
 * Base for named elements, holding the name and the owning namespace that subclasses assign
 * through their own setters.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplNamedElement : __ImplElement, NamedElement, CalreVik.Mof2.Collections.INamedElement
   {
      protected Namespace _namespace;

      string CalreVik.Mof2.Collections.INamedElement.PublicName
      {
         get { return Name; }
      }

      protected __ImplNamedElement() {}

      #region Metadata Implementation
      string _name;
      #endregion

      public string Name 
      {
         get { return _name; }
         set { _name = value; }
      }


      public Namespace Namespace
      {
         get { return _namespace; }
      }

      /// <summary>
      /// Built recursively through the namespace chain: Name in namespace P inside package M gives
      /// M::P::Name; with no namespace it is just Name.
      /// </summary>
      public string QualifiedName
      {
         get

         {
            if (Namespace != null)
               return Namespace.QualifiedName + "::" + Name;
            else
               return Name;
         }
      }
   }
}
