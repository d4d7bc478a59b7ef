/*
 * Abstract link action that groups the actions which write links. It adds no fields or behaviour
 * to the inherited end data.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplWriteLinkAction : __ImplLinkAction, WriteLinkAction
	{
		#region  Internal Fields 
		#endregion
		
		
		#region  Constructor 
		internal __ImplWriteLinkAction() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
