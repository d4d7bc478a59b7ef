/*
 * Abstract action whose end-data set is created eagerly in the constructor. Because the field is
 * private and set only there, EndData never returns null for any subclass.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplLinkAction : __ImplAction, LinkAction
	{
		#region  Internal Fields 
		private MixedSet _endData;
		#endregion
		
		
		#region  Constructor 
		internal __ImplLinkAction() 
		{
			_endData = Create.MixedSet();
		}
		#endregion
		
		
		
		#region  Public Properties
		// from LinkAction
		public MixedSet EndData
		{
			get 
			{ 
				return _endData; 
			}
		}
		#endregion

		#region Serialization
		#endregion

	}
}
