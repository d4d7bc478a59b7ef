#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A profile is a package that defines a set of extensions that can be applied to one/more packages using package import.
	/// Along with the extensions, it may contain references to metamodel classes that are being extended.
	/// </summary>
	internal class __ImplProfile : __ImplPackage
		, Profile
	{
		#region Private Fields

		private MixedSet _metaclassReference;

		private MixedSet _metamodelReference;

		private MixedSet _ownedStereotype;

		#endregion

		#region Constructors
        /// <summary>
        /// Every set is created here and linked into the matching inherited collection, so members
        /// added here also show up through OwnedMember, ElementImport or PackageImport.
        /// </summary>
        internal __ImplProfile()
		{
			_ownedStereotype = Create.MixedSet();
			_metaclassReference = Create.MixedSet();
			_metamodelReference = Create.MixedSet();

			OwnedMember.AddSubcollection(_ownedStereotype);
			ElementImport.AddSubcollection(_metaclassReference);
			PackageImport.AddSubcollection(_metamodelReference);
		}
		#endregion

		#region Profile implementation
		/// References to the metaclasses that are extended by stereotypes in this profile via profile application.
		public MixedSet MetaclassReference
		{
			get
			{
				return _metaclassReference;
			}
		}
		
        /// References to the metamodels that are extended by stereotypes in this profile via profile application.
		public MixedSet MetamodelReference
		{
			get
			{
				return _metamodelReference;
			}
		}
		
        /// Represents the containment relationship between a profile and the stereotypes it contains.
		public MixedSet OwnedStereotype
		{
			get
			{
				return _ownedStereotype;
			}
		}
		#endregion

		#region Serialization
		/// <summary>
		/// The sets are never null after construction, so each is always handed to the serializer
		/// after the base compositions, in the order stereotypes, metaclass references, metamodel
		/// references.
		/// </summary>
		protected override void SerializeCompositions(MetaSerializer.Serializer serializer)
		{
			base.SerializeCompositions(serializer);
			if (_ownedStereotype != null) // Forward Class: Stereotype
			{
				serializer.SerializeCollection(_ownedStereotype, "ownedStereotype", "Stereotype", true);
			}
			if (_metaclassReference != null) // Forward Class: ElementImport
			{
				serializer.SerializeCollection(_metaclassReference, "metaclassReference", "ElementImport", true);
			}
			if (_metamodelReference != null) // Forward Class: PackageImport
			{
				serializer.SerializeCollection(_metamodelReference, "metamodelReference", "PackageImport", true);
			}
		}
		#endregion
	}
}
