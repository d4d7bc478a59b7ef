/*
 * Base for elements that a package can own, adding nothing to a named element.
 */
namespace CalreVik.Mof2.Cmof
{
   /// <ignore/>
   using CalreVik.Mof2.Collections;

   abstract internal class __ImplPackageableElement : __ImplNamedElement, PackageableElement
   {
      protected __ImplPackageableElement() : base()
      {
      }
   }
}
