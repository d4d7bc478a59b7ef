/*
 * Artifact carrying two free-form location strings, one for deployment and one for execution. Both
 * default to null and are stored exactly as given, with no checking. No serialization is added
 * beyond the inherited artifact behaviour.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplDeploymentSpecification : __ImplArtifact, DeploymentSpecification
	{
		#region  Internal Fields 
		private string _deploymentLocation;
		private string _executionLocation;
		#endregion
		
		
		#region  Constructor 
		internal __ImplDeploymentSpecification() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from DeploymentSpecification
		public string DeploymentLocation
		{
			get 
			{ 
				return _deploymentLocation; 
			}
			set
			{
				_deploymentLocation = value;
			}
		}
		
		// from DeploymentSpecification
		public string ExecutionLocation
		{
			get 
			{ 
				return _executionLocation; 
			}
			set
			{
				_executionLocation = value;
			}
		}
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
