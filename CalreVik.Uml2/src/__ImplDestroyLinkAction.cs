/*
 * Concrete write-link action for destroying links. It adds no fields or behaviour and relies on
 * the inherited end data.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplDestroyLinkAction : __ImplWriteLinkAction, DestroyLinkAction
	{
		#region  Internal Fields 
		#endregion
		
		
		#region  Constructor 
		internal __ImplDestroyLinkAction() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
