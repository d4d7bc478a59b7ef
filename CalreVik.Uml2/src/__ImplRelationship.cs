/*
 * Abstract base element for relationships. Its related-element union is created on first read, and
 * this class registers no subcollections into it, so reading it never returns null.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplRelationship : __ImplElement, Relationship
	{
		#region  Internal Fields 
		private UnionSet _relatedElement;
		#endregion
		
		
		#region  Constructor 
		internal __ImplRelationship() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Relationship
		public UnionSet RelatedElement
		{
			get 
			{ 
				if (null == _relatedElement)
					_relatedElement = Create.UnionSet();
				return _relatedElement; 
			}
		}
		#endregion

	
		
		

		#region Serialization
		#endregion

	}
}
