/*
 * Interaction fragment carrying a single setting flag. The flag defaults to true on construction,
 * can be freely set afterwards, and adds nothing to serialization.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplContinuation : __ImplInteractionFragment, Continuation
	{
		#region  Internal Fields 
		private bool _setting;
		#endregion
		
		
		#region  Constructor 
		internal __ImplContinuation() 
		{
			_setting = true;
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Continuation
		public bool Setting
		{
			get 
			{ 
				return _setting; 
			}
			set
			{
				_setting = value;
			}
		}
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
