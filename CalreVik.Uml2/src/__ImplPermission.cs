#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A permission is a kind of dependency that specifies that the client element is given access to and/or use of the supplier element.
	/// No additional constraints can be added.
	/// </summary>
	internal class __ImplPermission : __ImplDependency
		, Permission
	{
		#region Constructors
		/// <summary>
		/// Adds no fields or serialization; it differs from its dependency base only by the
		/// Permission interface it carries.
		/// </summary>
		internal __ImplPermission() {}
		#endregion
	}
}
