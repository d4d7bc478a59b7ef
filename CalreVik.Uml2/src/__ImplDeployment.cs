/*
 * Dependency that records the deployed artifacts, nested deployments and target node. The artifact
 * and deployment sets are created lazily and hook their EmptinessChanged events, so they belong to
 * the inherited unions only while non-empty. Artifacts feed both Supplier and Target, and nested
 * deployments feed OwnedElement. Node is a plain reference.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplDeployment : __ImplDependency, Deployment
	{
		#region  Internal Fields 
		private MixedSet _deployedArtifact;
		private MixedSet _deployment;
		private DeploymentTarget _node;
		#endregion
		
		
		#region  Constructor 
		internal __ImplDeployment() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Deployment
		public MixedSet DeployedArtifact
		{
			get 
			{ 
				if (null == _deployedArtifact)
				{
					_deployedArtifact = Create.MixedSet();
					_deployedArtifact.EmptinessChanged += DeployedArtifactECH;
				}
				return _deployedArtifact; 
			}
		}
		
		// from Deployment
		public MixedSet Deployments
		{
			get 
			{ 
				if (null == _deployment)
				{
					_deployment = Create.MixedSet();
					_deployment.EmptinessChanged += DeploymentECH;
				}
				return _deployment; 
			}
		}
		
		
		// from Deployment
		public DeploymentTarget Node
		{
			get 
			{ 
				return _node; 
			}
			set
			{
				_node = value;
			}
		}
		#endregion

	

		

		/// <summary>
		/// Artifacts are added to Supplier and Target together, so the supplier side and the
		/// relationship targets always list the same artifacts.
		/// </summary>
		private void DeployedArtifactECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
            {
				Supplier.RemoveSubcollection(_deployedArtifact);
				Target.RemoveSubcollection(_deployedArtifact);
            }
			else
			{
				Supplier.AddSubcollection(_deployedArtifact);
				Target.AddSubcollection(_deployedArtifact);
			}
		}
		
		private void DeploymentECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
            {
				OwnedElement.RemoveSubcollection(_deployment);
            }
			else
			{
				OwnedElement.AddSubcollection(_deployment);
			}
		}
	}
}
