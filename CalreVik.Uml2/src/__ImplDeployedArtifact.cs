/*
 * Abstract named element serving as the base for deployed artifacts. It adds no state or behaviour
 * beyond the inherited named element.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplDeployedArtifact : __ImplNamedElement, DeployedArtifact
	{
		#region  Internal Fields 
		#endregion
		
		
		#region  Constructor 
		internal __ImplDeployedArtifact() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
