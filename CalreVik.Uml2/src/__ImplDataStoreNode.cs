/*
 * Concrete central buffer node for data stores. It adds no fields or behaviour beyond the
 * inherited buffer node.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplDataStoreNode : __ImplCentralBufferNode, DataStoreNode
	{
		#region  Internal Fields 
		#endregion
		
		
		#region  Constructor 
		internal __ImplDataStoreNode() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		#endregion

	

		

		#region Serialization
		#endregion

	}
}
