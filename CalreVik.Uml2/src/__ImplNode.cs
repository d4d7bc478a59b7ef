/*
 * Class that acts as a deployment node, holding nested nodes, deployments and deployed elements in
 * sets the constructor creates eagerly. As in the deployment target, the deployment set is joined
 * to OwnedElement and ClientDependency at construction, while still empty. Those unions therefore
 * always include it.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplNode : __ImplClass, Node
	{
		#region  Internal Fields 
		private MixedSet _nestedNode;
		private MixedSet _deployedElement;
		private MixedSet _deployment;
		#endregion
		
		
		#region  Constructor 
		internal __ImplNode() 
		{
			_nestedNode = Create.MixedSet();
			_deployment = Create.MixedSet();
			_deployedElement = Create.MixedSet();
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
		
		// from Node
		public MixedSet NestedNode
		{
			get 
			{ 
				return _nestedNode; 
			}
		}
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
