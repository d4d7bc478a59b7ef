/*
 * Adds a file name and two lazily created sets to a class. Each set is made on first read and
 * hooked to its emptiness event. The handlers below add or remove each set as a subcollection of
 * the inherited unions, so members show up there without being copied. Serialization writes the
 * name as an attribute and both sets as compositions.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;


namespace CalreVik.Uml2
{
	/// <summary>
	/// Artifact is a class with a file name. Manifestations are owned client dependencies and
	/// nested artifacts are owned members; each set joins its unions only while it is not empty.
	/// </summary>
	internal class __ImplArtifact : __ImplClass, Artifact
	{
		#region  Internal Fields 
		private string _fileName;
		private MixedSet _manifestation;
		private MixedSet _nestedArtifact;
		#endregion
		
		
		#region  Constructor 
		internal __ImplArtifact() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Artifact
		public string FileName
		{
			get 
			{ 
				return _fileName; 
			}
			set
			{
				_fileName = value;
			}
		}
		
		// from Artifact
		public MixedSet Manifestation
		{
			get 
			{ 
				// Reading the property is enough to create the set, but it joins no union until
				// the handler reports it non-empty.
				if (null == _manifestation)
				{
					_manifestation = CalreVik.Mof2.Collections.Create.MixedSet();
					_manifestation.EmptinessChanged += ManifestationECH;
				}
				return _manifestation; 
			}
		}
		
		// from Artifact
		public MixedSet NestedArtifact
		{
			get 
			{ 
				if (null == _nestedArtifact)
				{
					_nestedArtifact = CalreVik.Mof2.Collections.Create.MixedSet();
					_nestedArtifact.EmptinessChanged += NestedArtifactECH;
				}
				return _nestedArtifact; 
			}
		}
		#endregion

		private void ManifestationECH(Collection col, bool isEmpty)
		{
			if (isEmpty)
			{
				// A manifestation counts both as a client dependency and as an owned element, so
				// both unions are updated together in each branch.
				ClientDependency.RemoveSubcollection(_manifestation);
				OwnedElement.RemoveSubcollection(_manifestation);
			}
			else
			{
				ClientDependency.AddSubcollection(_manifestation);
				OwnedElement.AddSubcollection(_manifestation);
			}
		}

		private void NestedArtifactECH(Collection col, bool isEmpty)
		{
			if (isEmpty)
			{
				OwnedMember.RemoveSubcollection(_nestedArtifact);
			}
			else
			{
				OwnedMember.AddSubcollection(_nestedArtifact);
			}
		}

		#region Serialization
		protected override void SerializeAttributes(Serializer serializer)
		{
			base.SerializeAttributes(serializer);
			// The file name is skipped only when null.
			if (_fileName != null)
				serializer.WritePropertyValue("fileName", _fileName);
		}

		protected override void SerializeCompositions(Serializer serializer)
		{
			base.SerializeCompositions(serializer);
			// A set that was read but left empty is still non-null, so it is still handed to the
			// serializer.
			if (_manifestation != null)
				serializer.SerializeCollection(_manifestation, "manifestation", "Manifestation", true);
			if (_nestedArtifact != null)
				serializer.SerializeCollection(_nestedArtifact, "nestedArtifact", "Artifact", true);
		}
		#endregion

	}
}
