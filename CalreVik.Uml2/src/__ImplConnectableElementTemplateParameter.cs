/*
 * Concrete template parameter for connectable elements. It adds no state or behaviour of its own
 * and relies entirely on the inherited template parameter implementation.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplConnectableElementTemplateParameter : __ImplTemplateParameter, ConnectableElementTemplateParameter
	{
		#region  Internal Fields 
		#endregion
		
		
		#region  Constructor 
		internal __ImplConnectableElementTemplateParameter() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		#endregion

	

		

		#region Serialization
		#endregion

	}
}
