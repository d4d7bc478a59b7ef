using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	/// <summary>
	/// Variable of a structured activity node. Its scope is its owner and namespace; the type is a
	/// reference written out as "type".
	/// </summary>
	internal class __ImplVariable : __ImplConnectableElement, Variable
	{
		#region  Internal Fields 
		private Type _type;
		#endregion
		
		
		#region  Constructor 
		internal __ImplVariable() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Variable
		public StructuredActivityNode Scope
		{
			get 
			{ 
				return _owner as StructuredActivityNode; 
			}
			set
			{
				// The scope is the owning namespace, so owner, namespace and scope stay equal.
				Namespace = value;
			}
		}
		
		
		// from TypedElement
		public Type Type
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

	
		
		
		protected override void DeleteAllReferencesToOnly(object element)
		{
			base.DeleteAllReferencesToOnly(element);
			if (_type == element)
				_type = null;
		}

		#region Serialization
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			
			base.SerializeAttributes( serializer );
			if (_type != null)
				serializer.WriteObjectReference("type", _type);
		}
		#endregion

	}
}
