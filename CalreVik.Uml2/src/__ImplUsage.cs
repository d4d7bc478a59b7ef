#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A usage is a relationship in which one element requires another element (or set of elements) for its full
	/// implementation or operation.
	/// </summary>
	internal class __ImplUsage : __ImplDependency
		, Usage
	{
		#region Constructors
		/// <summary>
		/// Adds no fields or serialization; it differs from its dependency base only by the Usage
		/// interface it carries.
		/// </summary>
		internal __ImplUsage() {}
		#endregion
	}
}
