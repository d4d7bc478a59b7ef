/*
 * Implements PartDecomposition entirely through __ImplInteractionOccurrence, with no fields,
 * properties or serialization of its own.
 */
#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// Classifier-level decomposition of an Interaction.
	/// </summary>
	internal class __ImplPartDecomposition : __ImplInteractionOccurrence
		, PartDecomposition
	{
		#region Constructors
		/// <summary>
		/// Being internal, it lets only this assembly create instances, and it sets up nothing
		/// beyond the base constructor.
		/// </summary>
		internal __ImplPartDecomposition() {}
		#endregion
	}
}
