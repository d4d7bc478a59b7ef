/*
 * Link-creating action that also exposes an output pin result, stored as a plain settable
 * reference. End data and all other state come from the inherited link action classes.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplCreateLinkObjectAction : __ImplCreateLinkAction, CreateLinkObjectAction
	{
		#region  Internal Fields 
		private OutputPin _result;
		#endregion
		
		
		#region  Constructor 
		public __ImplCreateLinkObjectAction() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from CreateLinkObjectAction
		public OutputPin Result
		{
			get 
			{ 
				return _result; 
			}
			set
			{
				_result = value;
			}
		}
		#endregion

	}
}
