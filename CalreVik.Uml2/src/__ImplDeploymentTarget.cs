/*
 * Abstract named element that can host deployments. Its deployment and deployed-element sets are
 * created eagerly in the constructor.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplDeploymentTarget : __ImplNamedElement, DeploymentTarget
	{
		#region  Internal Fields 
		private MixedSet _deployedElement;
		private MixedSet _deployment;
		#endregion
		
		
		#region  Constructor 
		internal __ImplDeploymentTarget() 
		{
			_deployment = Create.MixedSet();
			_deployedElement = Create.MixedSet();
			// The deployment set is registered at construction, while still empty, as part of both
			// OwnedElement and ClientDependency. The unions therefore include it without relying
			// on emptiness events.
			OwnedElement.AddSubcollection(_deployment);
			ClientDependency.AddSubcollection(_deployment);
		}
		#endregion
		
		
		
		#region  Public Properties
		// from DeploymentTarget
		public MixedSet DeployedElement
		{
			get 
			{ 
				return _deployedElement; 
			}
		}
		
		// from DeploymentTarget
		public MixedSet Deployment
		{
			get 
			{ 
				return _deployment; 
			}
		}
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
