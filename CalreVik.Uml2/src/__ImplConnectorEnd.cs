/*
 * Connector end with multiplicity that points at a role, an optional part with port and a defining
 * end property. All three are plain settable references with no collection bookkeeping, and each
 * defaults to null.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplConnectorEnd : __ImplMultiplicityElement, ConnectorEnd
	{
		#region  Internal Fields 
		private Property _definingEnd;
		private Property _partWithPort;
		private ConnectableElement _role;
		#endregion
		
		
		#region  Constructor 
		internal __ImplConnectorEnd() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from ConnectorEnd
		public Property DefiningEnd
		{
			get 
			{ 
				return _definingEnd; 
			}
			set
			{
				_definingEnd = value;
			}
		}
		
		// from ConnectorEnd
		public Property PartWithPort
		{
			get 
			{ 
				return _partWithPort; 
			}
			set
			{
				_partWithPort = value;
			}
		}
		
		
		
		// from ConnectorEnd
		public ConnectableElement Role
		{
			get 
			{ 
				return _role; 
			}
			set
			{
				_role = value;
			}
		}
		#endregion
		


		#region Serialization
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			
			base.SerializeAttributes( serializer );
			// After the inherited multiplicity attributes, the part-with-port and role references
			// are written, each skipped when null.
			if (null != _partWithPort)
				serializer.WriteObjectReference("partWithPort", _partWithPort);
			if (null != _role)
				serializer.WriteObjectReference("role", _role);
		}
		#endregion

	}
}
