/*
 * Concrete activity edge for control flow. It adds no fields or behaviour beyond the inherited
 * activity edge.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplControlFlow : __ImplActivityEdge, ControlFlow
	{
		#region  Internal Fields 
		#endregion
		
		
		#region  Constructor 
		internal __ImplControlFlow() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		#endregion

	

		

		#region Serialization
		#endregion

	}
}
