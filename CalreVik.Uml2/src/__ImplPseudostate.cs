#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A pseudostate is an abstraction that encompasses different types of transient Vertices in the StateMachine graph.
	/// </summary>
	internal class __ImplPseudostate : __ImplVertex
		, Pseudostate
	{
		#region Private Fields

		/// <summary>
		/// Starts at the enum's default value until it is set.
		/// </summary>
		private PseudostateKind _kind;

		#endregion

		#region Constructors
        internal __ImplPseudostate() {}
		#endregion

		#region Pseudostate implementation
		/// The kind of pseudo state this object represents.
		public PseudostateKind Kind
		{
			get
			{
				return _kind;
			}
			set
			{
				_kind = value;
			}
		}
		#endregion
	}
}
