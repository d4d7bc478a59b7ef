/*
 * Implements a dependency with lazily created client and supplier sets, and source and target
 * union sets that feed a related-element union. Source and target each subscribe to their own
 * emptiness changes. Each joins RelatedElement as a subcollection when it becomes non-empty and
 * leaves it when it empties. Deleting a named element removes it from client and supplier.
 * Serialization writes those two sets as references, not compositions.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// ImplDependency
	/// </summary>
	internal class __ImplDependency : __ImplPackageableElement, Dependency
	{
		private MixedSet _client;
		private UnionSet _relatedElement;
		private UnionSet _source;
		private MixedSet _supplier;
		private UnionSet _target;

		#region Constructor

		internal __ImplDependency() {}

		#endregion Constructor

		#region Implementation of Dependency

		public MixedSet Client
		{
			get
			{
				if (_client == null)
				{
					_client = CalreVik.Mof2.Collections.Create.MixedSet();
				}
				return _client;
			}
		}
		
		public MixedSet Supplier
		{
			get
			{
				if (_supplier == null)
				{
					_supplier = CalreVik.Mof2.Collections.Create.MixedSet();
				}
				return _supplier;
			}
		}
		
		public UnionSet Source
		{
			get
			{
				if (_source == null)
				{
					_source = CalreVik.Mof2.Collections.Create.UnionSet();
					// Subscribed once, at creation, so RelatedElement tracks whether source has
					// members from then on; see SourceECH.
					_source.EmptinessChanged += new EmptinessStateChangeEventHandler(SourceECH);
				}
				return _source;
			}
		}
		
		public UnionSet Target
		{
			get
			{
				if (_target == null)
				{
					_target = CalreVik.Mof2.Collections.Create.UnionSet();
					// Same subscription as Source, handled by TargetECH.
					_target.EmptinessChanged += new EmptinessStateChangeEventHandler(TargetECH);
				}
				return _target;
			}
		}
		
		public UnionSet RelatedElement
		{
			get
			{
				if (_relatedElement == null)
				{
					_relatedElement = CalreVik.Mof2.Collections.Create.UnionSet();
				}
				return _relatedElement;
			}
		}
		#endregion Implementation of Dependency

		internal static void CloneProperties(DirectedRelationship original, DirectedRelationship clone)
		{
			throw new System.NotImplementedException();
		}
		
		internal static void CloneProperties(Dependency original, Dependency clone)
		{
			throw new System.NotImplementedException();
		}
		
		protected override void DeleteAllReferencesToOnly(object element)
		{
			base.DeleteAllReferencesToOnly(element);
			// Removal is tried only for NamedElement arguments, and only on sets that were already
			// created.
			if(element is NamedElement)
			{
				if(_client != null)
					_client.Remove(element);
				if(_supplier != null)
					_supplier.Remove(element);
			}
		}
		
		/// <summary>
		/// Keeps RelatedElement in step with source: an emptied source is detached so the union no
		/// longer sees it, and a non-empty one is attached. For example, the change from zero to
		/// one element passes isEmpty false and attaches it.
		/// </summary>
		private void SourceECH(Collection col, bool isEmpty)
		{
			// remove the element from the embed owner, if is empty
			if (isEmpty)
			{
				RelatedElement.RemoveSubcollection(_source);
			}
			// add the element to the owner list, if isn't empty
			else
			{
				RelatedElement.AddSubcollection(_source);
			}
		}

		/// <summary>
		/// Same attach-while-non-empty rule as SourceECH, applied to target.
		/// </summary>
		private void TargetECH(Collection col, bool isEmpty)
		{
			// remove the element from the embed owner, if is empty
			if (isEmpty)
			{
				RelatedElement.RemoveSubcollection(_target);
			}
			// add the element to the owner list, if isn't empty
			else
			{
				RelatedElement.AddSubcollection(_target);
			}
		}

		#region Serialization
		/// <summary>
		/// Client and supplier are written as references to elements owned elsewhere; sets never
		/// accessed are omitted.
		/// </summary>
		protected override void SerializeAttributes(Serializer serializer)
		{
			base.SerializeAttributes(serializer);
			
			// client
			if (_client != null)
				serializer.WriteSerializableCollectionReferences("client", _client);
			
			//supplier
			if (_supplier != null)
				serializer.WriteSerializableCollectionReferences("supplier", _supplier);
		}
		#endregion Serialization
	}
}
