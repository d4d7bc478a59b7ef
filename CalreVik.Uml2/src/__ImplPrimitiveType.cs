#pragma warning disable 109

using System;
using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// PrimitiveType defines a predefined DataType, without any substructure.
	/// A PrimitiveType may have an algebra and operations defined outside of UML, for example, mathematically.
	/// In particular, UML makes use of the following PrimitiveTypes:
	/// Boolean, Integer, UnlimitedInteger, String.
	/// </summary>
	internal class __ImplPrimitiveType : __ImplDataType
		, PrimitiveType
	{
		#region Constructors
		/// <summary>
		/// Adds nothing to its data type base; the primitive kind is carried only by the class and
		/// its interface.
		/// </summary>
		internal __ImplPrimitiveType() {}
		#endregion
	}
}
