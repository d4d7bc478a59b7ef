/*
 * Action holding the input pin that supplies the object to destroy. The pin is a plain settable
 * reference that defaults to null, and no serialization is added here.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplDestroyObjectAction : __ImplAction, DestroyObjectAction
	{
		#region  Internal Fields 
		private InputPin _target;
		#endregion
		
		
		#region  Constructor 
		internal __ImplDestroyObjectAction() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from DestroyObjectAction
		public InputPin Target
		{
			get 
			{ 
				return _target; 
			}
			set
			{
				_target = value;
			}
		}
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
