/*
 * Abstract named element for state-machine vertices, holding the containing region and the
 * incoming and outgoing sets.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplVertex : __ImplNamedElement, Vertex
	{
		#region  Internal Fields 
		private Region _container;
		private MixedSet _incoming;
		private MixedSet _outgoing;
		#endregion
		
		
		#region  Constructor 
		internal __ImplVertex() 
		{
			// Both sets are created eagerly, so Incoming and Outgoing never return null. The
			// container starts as null and is a plain settable reference.
			_outgoing = Create.MixedSet();
			_incoming = Create.MixedSet();
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Vertex
		public  Region Container
		{
			get 
			{ 
				return _container; 
			}
			set
			{
				_container = value;
			}
		}
		
		// from Vertex
		public MixedSet Incoming
		{
			get 
			{ 
				return _incoming; 
			}
		}
		
		// from Vertex
		public MixedSet Outgoing
		{
			get 
			{ 
				return _outgoing; 
			}
		}
		#endregion

	}
}
