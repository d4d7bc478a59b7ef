/*
 * Abstract base for named elements that can be connected and also bound as template parameters.
 * The end set is created eagerly in the constructor, so End never returns null here. Serialization
 * writes the base attributes first and then the members of the end set as references under "end".
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplConnectableElement : __ImplNamedElement, ConnectableElement
	{
		#region  Internal Fields 
		private MixedSet _end;
		private TemplateParameter _owningParameter;
		private TemplateParameter _templateParameter;
		#endregion
		
		
		#region  Constructor 
		internal __ImplConnectableElement() 
		{
			_end = Create.MixedSet();
		}
		#endregion
		
		
		
		#region  Public Properties
		public TemplateParameter OwningParameter
		{
			get 
			{ 
				return _owningParameter; 
			}
			set
			{
				// Setting the owning parameter also overwrites the inherited owner field, so the
				// two stay in step. Assigning null clears both.
				_owner = value;
				_owningParameter = value;
			}
		}
		
		public TemplateParameter TemplateParameter
		{
			get 
			{ 
				return _templateParameter; 
			}
			set
			{
				_templateParameter = value;
			}
		}
		
		
		// from ConnectableElement
		public MixedSet End
		{
			get 
			{ 
				return _end; 
			}
		}
		#endregion

	
		
		
		

		#region Serialization
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			
			base.SerializeAttributes( serializer );
			if (null != _end)
				serializer.WriteCollectionReferences("end", _end);
		}
		#endregion

	}
}
