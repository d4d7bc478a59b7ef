/*
 * Feature that links connectable elements, with contract, end and redefined-connector sets created
 * lazily on first access. The end set and the redefined-connector set subscribe to their own
 * EmptinessChanged events. As a result they join the inherited OwnedElement and RedefinedElement
 * unions while they hold members, and leave them when emptied. Serialization always writes kind,
 * writes the other references only when set, and writes the ends as owned compositions.
 */
using System;
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplConnector : __ImplFeature, Connector
	{
		#region  Internal Fields 
		private MixedSet _contract;
		private MixedSet _end;
		private ConnectorKind _kind;
		private MixedSet _redefinedConnector;
		private Association _type;
		#endregion
		
		
		#region  Constructor 
		internal __ImplConnector() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Connector
		public MixedSet Contract
		{
			get 
			{ 
				if (null == _contract)
					_contract = Create.MixedSet();
				return _contract; 
			}
		}
		
		// from Connector
		public MixedSet End
		{
			get 
			{ 
				// Subscribing once, at creation, is what keeps OwnedElement in step with this set.
				// Assigning the field anywhere else would bypass the handler.
				if (null == _end)
				{
					_end = Create.MixedSet();
					_end.EmptinessChanged += EndECH;
				}
				return _end; 
			}
		}
		
		
		// from Connector
		public ConnectorKind Kind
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
		
		// from Connector
		public MixedSet RedefinedConnector
		{
			get 
			{ 
				if (null == _redefinedConnector)
				{
					_redefinedConnector = Create.MixedSet();
					_redefinedConnector.EmptinessChanged += RedefinedConnectorECH;
				}
				return _redefinedConnector; 
			}
		}
		
		// from Connector
		public Association Type
		{
			get 
			{ 
				return _type; 
			}
			set
			{
				_type = value;
			}
		}
		#endregion

		#region Serialization
		/// <summary>
		/// On becoming empty the redefined-connector set is detached from RedefinedElement. On
		/// gaining members it is attached again.
		/// </summary>
		private void RedefinedConnectorECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
				RedefinedElement.RemoveSubcollection(_redefinedConnector);
			else
				RedefinedElement.AddSubcollection(_redefinedConnector);
		}
		
		private void EndECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
				OwnedElement.RemoveSubcollection(_end);
			else
				OwnedElement.AddSubcollection(_end);
		}
		
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeAttributes( serializer );
			// Kind is written on every call, even at its default value, using the enum's text
			// form.
			serializer.WritePropertyValue("kind", _kind.ToString());
			if (null != _type)
				serializer.WriteObjectReference("type", _type);
			if (null != _contract)
				serializer.WriteCollectionReferences("contract", _contract);
			if (null != _redefinedConnector)
				serializer.WriteSerializableCollectionReferences("redefinedConnector", _redefinedConnector);
		}
		
		protected override void SerializeCompositions( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeCompositions( serializer );
			// A null field means End was never read, so no ends exist and nothing is written.
			if (null != _end)
				serializer.SerializeCollection(_end, "end", "ConnectorEnd", true);
		}
		#endregion

	}
}
