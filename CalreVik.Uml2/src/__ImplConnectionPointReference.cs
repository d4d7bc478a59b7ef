/*
 * State-machine vertex that refers to connection points, holding entry and exit sets. Both sets
 * are created eagerly in the constructor, so neither property returns null. It adds no
 * serialization beyond the inherited vertex behaviour.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplConnectionPointReference : __ImplVertex, ConnectionPointReference
	{
		#region  Internal Fields 
		private MixedSet _entry;
		private MixedSet _exit;
		#endregion
		
		
		#region  Constructor 
		internal __ImplConnectionPointReference() 
		{
			_entry = Create.MixedSet();
			_exit = Create.MixedSet();
		}
		#endregion
		
		
		
		#region  Public Properties
		// from ConnectionPointReference
		public MixedSet Entry
		{
			get 
			{ 
				return _entry; 
			}
		}
		
		
		// from ConnectionPointReference
		public MixedSet Exit
		{
			get 
			{ 
				return _exit; 
			}
		}
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
