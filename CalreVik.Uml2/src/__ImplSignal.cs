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
	/// A signal is a specification a specification of the asynchronous stimulus communicated between instances.
	/// A signal can have properties. A property of a signal is a piece of information that may flow as
	/// its value. The value is conveyed between the signaling and receiving instance.
	/// A signal is defined independently of the classifiers handling them. Thus, any classifier may send or receive a signal.
	/// Signals may be organized in generalization hierarchies.
	/// A signal is a kind of Classifier and is similar to a Class, but differs in that instances are generated
	/// (synthesized) by their sender, and may be queued prior to their reception.
	/// As a specification, a Signal can only own a constrained subset of the items owned by a class.
	/// The items of a signal are restricted to Properties; a signal may not own operations or receptions.
	/// </summary>
	internal class __ImplSignal : __ImplBehavioredClassifier
		, Signal
	{
		#region Private Fields

		private MixedSet _ownedAttribute;

		#endregion

		#region Constructors
        /// <summary>
        /// Owned attributes are linked into both Attribute and OwnedMember, so each appears there
        /// too.
        /// </summary>
        internal __ImplSignal()
		{
			_ownedAttribute = Create.MixedSet();

			Attribute.AddSubcollection(_ownedAttribute);
			OwnedMember.AddSubcollection(_ownedAttribute);
		}
		#endregion

		#region Signal implementation
		/// The attributes owned by the Class, including Attributes and Associations.
		public MixedSet OwnedAttribute
		{
			get
			{
				return _ownedAttribute;
			}
		}
		#endregion
	}
}
