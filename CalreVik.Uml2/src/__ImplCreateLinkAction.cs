/*
 * Concrete write-link action that creates links. Its public constructor adds nothing, so all
 * state, including end data, comes from the base classes.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplCreateLinkAction : __ImplWriteLinkAction, CreateLinkAction
	{
		#region  Internal Fields 
		#endregion
		
		
		#region  Constructor 
		public __ImplCreateLinkAction() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		#endregion

	

		

		#region Serialization
		#endregion

	}
}
