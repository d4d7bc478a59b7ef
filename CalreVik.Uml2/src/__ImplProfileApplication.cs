#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A profile application is used to show that a profile has been applied to a package.
	/// This is the link to the package that owns this profile application.
	/// This is derived by selecting the owner of the profile application.
	/// </summary>
	internal class __ImplProfileApplication : __ImplPackageImport
		, ProfileApplication
	{
		#region Private Fields

		/// <summary>
		/// Nothing here stops a profile application from being saved without a profile.
		/// </summary>
		private Profile _importedProfile;

		#endregion

		#region Constructors
        internal __ImplProfileApplication() {}
		#endregion

		#region ProfileApplication implementation
		/// This is a required attribute.
		public Profile ImportedProfile
		{
			get
			{
				return _importedProfile;
			}
			set
			{
				_importedProfile = value;
			}
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Base attributes are written first, and the profile reference follows them.
		/// </summary>
		protected override void SerializeAttributes(MetaSerializer.Serializer serializer)
		{
			base.SerializeAttributes(serializer);
			// A null profile is left out of the output entirely rather than written as an empty
			// reference.
			if (_importedProfile != null) // Forward Class: Profile
			{
				serializer.WriteObjectReference("importedProfile", _importedProfile);
			}
		}
		#endregion
	}
}
