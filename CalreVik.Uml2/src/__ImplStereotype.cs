#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A stereotype defines how an existing metaclass may be extended, and enables the use of platform or domain
	/// specific terminology or notation in place of, or in addition to, the ones used for the extended metaclass.
	/// </summary>
	internal class __ImplStereotype : __ImplClass
		, Stereotype
	{
		#region Constructors
		/// <summary>
		/// Adds no fields or serialization; a profile owns it as a class through OwnedStereotype.
		/// </summary>
		internal __ImplStereotype() {}
		#endregion
	}
}
