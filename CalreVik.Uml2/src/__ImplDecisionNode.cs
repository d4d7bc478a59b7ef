/*
 * Control node holding an optional behavior used as the decision input. The reference is a plain
 * settable field that defaults to null, with no further bookkeeping.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplDecisionNode : __ImplControlNode, DecisionNode
	{
		#region  Internal Fields 
		private Behavior _decisionInput;
		#endregion
		
		
		#region  Constructor 
		internal __ImplDecisionNode() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from DecisionNode
		public Behavior DecisionInput
		{
			get 
			{ 
				return _decisionInput; 
			}
			set
			{
				_decisionInput = value;
			}
		}
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
