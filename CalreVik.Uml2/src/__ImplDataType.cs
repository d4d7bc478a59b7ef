/*
 * Classifier that owns attributes and operations, each held in a set created lazily on first read.
 * When a set gains its first member it is registered as a subcollection of two derived unions, and
 * when it empties it is removed again. The unions therefore reflect only non-empty owned sets.
 * Both sets are serialized as owned compositions, and only if they were ever created.
 */
using System;
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplDataType : __ImplClassifier, DataType
	{
		#region  Internal Fields 
		private MixedSet _ownedAttribute;
		private MixedSet _ownedOperation;
		#endregion
		
		
		#region  Constructor 
		internal __ImplDataType() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from DataType
		public MixedSet OwnedAttribute
		{
			get 
			{ 
				if (null == _ownedAttribute)
				{
					_ownedAttribute = Create.MixedSet();
					_ownedAttribute.EmptinessChanged += OwnedAttributeECH;
				}
				return _ownedAttribute; 
			}
		}
		
		// from DataType
		public MixedSet OwnedOperation
		{
			get 
			{ 
				if (null == _ownedOperation)
				{
					_ownedOperation = Create.MixedSet();
					_ownedOperation.EmptinessChanged += OwnedOperationECH;
				}
				return _ownedOperation; 
			}
		}
		#endregion

		#region Serialization
		private void OwnedAttributeECH( Collection col, bool isEmpty )
		{
			// Owned attributes count both as attributes and as owned members, so both unions are
			// updated together. Updating only one would let the two views disagree.
			if (isEmpty)
            {
				Attribute.RemoveSubcollection(_ownedAttribute);
				OwnedMember.RemoveSubcollection(_ownedAttribute);
            }
			else
			{
				Attribute.AddSubcollection(_ownedAttribute);
				OwnedMember.AddSubcollection(_ownedAttribute);
			}
		}
		
		private void OwnedOperationECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
            {
				// Operations go into Feature and OwnedMember rather than Attribute, matching the
				// two-union update done for attributes.
				this.Feature.RemoveSubcollection(_ownedOperation);
				OwnedMember.RemoveSubcollection(_ownedOperation);
            }
			else
			{
				this.Feature.AddSubcollection(_ownedOperation);
				OwnedMember.AddSubcollection(_ownedOperation);
			}
		}
		
		protected override void SerializeCompositions( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeCompositions( serializer );
			if (null != _ownedAttribute)
				serializer.SerializeCollection(_ownedAttribute, "ownedAttribute", "Property", true);
			if (null != _ownedOperation)
				serializer.SerializeCollection(_ownedOperation, "ownedOperation", "Operation", true);
		}
		#endregion

	}
}
