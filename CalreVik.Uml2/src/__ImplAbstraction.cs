/*
 * Adds to a dependency one optional mapping expression, held in a one-value collection. That
 * collection is a subcollection of the owned elements, so the mapping counts as owned, is cleared
 * on deletion and is serialized as a composed child.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// ImplAbstraction
	/// </summary>
	internal class __ImplAbstraction : __ImplDependency, Abstraction
	{
		private SingleValueCollection _mapping;

		#region Constructor

		internal __ImplAbstraction() {}

		#endregion Constructor

		#region Implementation of Abstraction

		public OpaqueExpression Mapping
		{
			get
			{
				return _mapping != null ? (OpaqueExpression) _mapping.Value : null;
			}
			set
			{
				if (_mapping == null)
				{
					// Created on the first set, even a set to null, and attached to OwnedElement
					// only then, so later sets just replace the value.
					_mapping = new SingleValueCollection();
					OwnedElement.AddSubcollection(_mapping);
				}
				_mapping.Value = value;
			}
		}
		#endregion Implementation of Abstraction

		internal static void CloneProperties(Abstraction original, Abstraction clone)
		{
			throw new System.NotImplementedException();
		}
		
		protected override void DeleteAllReferencesToOnly(object element)
		{
			base.DeleteAllReferencesToOnly(element);
			// Only the value is cleared; the collection stays attached to OwnedElement and
			// serialization then skips it.
			if ((_mapping != null) && (_mapping.Value == element))
			{
				_mapping.Value = null;
			}
		}

		#region Serialization
		protected override void SerializeCompositions(Serializer serializer)
		{
			base.SerializeCompositions(serializer);
			if (_mapping != null)
			{
				if (_mapping.Value != null)
				{
					serializer.SerializeObject(_mapping.Value, "mapping", "Expression", true);
				}
			}
		}
		#endregion Serialization
	}
}
