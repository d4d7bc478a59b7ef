/*
 * Concrete node representing a device. It inherits all node state, including deployments and
 * nested nodes, unchanged.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplDevice : __ImplNode, Device
	{
		#region  Internal Fields 
		#endregion
		
		
		#region  Constructor 
		internal __ImplDevice() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		#endregion

		

		#region Serialization
		#endregion

	}
}
