/*
 * Packageable constraint that names the elements it constrains, an optional context namespace and
 * a value specification. The constrained-element set is created lazily, so code that reads the
 * field directly must allow for null. Deletion and serialization both treat a null set as empty.
 * The specification is serialized as an owned composition, while context and constrained elements
 * are written as references.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplConstraint : __ImplPackageableElement, Constraint
	{
		#region  Internal Fields 
		private MixedSet _constrainedElement;
		private Namespace _context;
		private ValueSpecification _specification;
		#endregion
		
		
		#region  Constructor 
		internal __ImplConstraint() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Constraint
		public MixedSet ConstrainedElement
		{
			get 
			{ 
				if (null == _constrainedElement)
					_constrainedElement = Create.MixedSet();
				return _constrainedElement; 
			}
		}
		
		
		// from Constraint
		public Namespace Context
		{
			get 
			{ 
				return _context; 
			}
			set
			{
				_context = value;
			}
		}
		
		// from Constraint
		public ValueSpecification Specification
		{
			get 
			{ 
				return _specification; 
			}
			set
			{
				_specification = value;
			}
		}
		#endregion

		
		#region Serialization
		#region partial class helper functions 
		/// <summary>
		/// Runs the base removal first, then drops the element from the constrained set. If the set
		/// was never created there is nothing to remove, and reading the field rather than the
		/// getter avoids allocating an empty set.
		/// </summary>
		protected override void DeleteAllReferencesToOnly( object element )
		{
			base.DeleteAllReferencesToOnly(element);
			
			if (null != _constrainedElement)
				_constrainedElement.Remove(element);
		}
		#endregion
		
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			
			base.SerializeAttributes( serializer );
			if (null != _constrainedElement)
				serializer.WriteCollectionReferences("constrainedElement", _constrainedElement);
			if (null != _context)
				serializer.WriteObjectReference("context", _context);
		}
		
		protected override void SerializeCompositions( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeCompositions( serializer );
			if (null != _specification)
				serializer.SerializeObject(_specification, "specification", "ValueSpecification", true);
		}
		#endregion

	}
}
