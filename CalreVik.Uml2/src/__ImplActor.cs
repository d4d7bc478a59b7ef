#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// An actor specifies a role played by a user or any other system that interacts with the subject.
	/// </summary>
	internal class __ImplActor : __ImplBehavioredClassifier
		, Actor
	{
		#region Constructors
		/// <summary>
		/// Adds no fields or serialization; everything comes from its behaviored classifier base.
		/// </summary>
		internal __ImplActor() {}
		#endregion
	}
}
