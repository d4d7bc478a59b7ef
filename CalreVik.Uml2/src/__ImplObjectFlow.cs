/*
 * Keeps the object-flow settings of an activity edge in plain fields behind pass-through
 * properties. Setters store values without checks, join no union and update no other element.
 * Serialization adds nothing of its own, so only what the base class writes appears in the output.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	/// <summary>
	/// Object flow edge. Selection and transformation behaviors are plain references; both flags
	/// start false.
	/// </summary>
	internal class __ImplObjectFlow : __ImplActivityEdge, ObjectFlow
	{
		#region  Internal Fields 
		/// <summary>
		/// Effect holds the default value of ObjectFlowEffectKind until it is set.
		/// </summary>
		private ObjectFlowEffectKind _effect;
		private bool _isMulticast;
		private bool _isMultireceive;
		private Behavior _selection;
		private Behavior _transformation;
		#endregion
		
		
		#region  Constructor 
		internal __ImplObjectFlow() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from ObjectFlow
		public ObjectFlowEffectKind Effect
		{
			get 
			{ 
				return _effect; 
			}
			set
			{
				_effect = value;
			}
		}
		
		// from ObjectFlow
		public bool IsMulticast
		{
			get 
			{ 
				return _isMulticast; 
			}
			set
			{
				_isMulticast = value;
			}
		}
		
		// from ObjectFlow
		public bool IsMultireceive
		{
			get 
			{ 
				return _isMultireceive; 
			}
			set
			{
				_isMultireceive = value;
			}
		}
		
		// from ObjectFlow
		public Behavior Selection
		{
			get 
			{ 
				return _selection; 
			}
			// A selection behavior stays a plain reference, joined to no union, and null means
			// none is set.
			set
			{
				_selection = value;
			}
		}
		
		// from ObjectFlow
		public Behavior Transformation
		{
			get 
			{ 
				return _transformation; 
			}
			set
			{
				_transformation = value;
			}
		}
		#endregion

	

		

		#region Serialization
		#endregion

	}
}
