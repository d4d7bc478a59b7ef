/*
 * Abstract base that stores a multiplicity as lower and upper bounds, ordering and uniqueness
 * flags, and optional value specifications for the bounds. The constructor sets the defaults:
 * unique, with bounds 1..1. Serialization writes each attribute only when it differs from those
 * defaults. The bound queries read the stored fields directly rather than evaluating the value
 * specifications. The inclusion checks are static so they can be shared.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplMultiplicityElement : __ImplElement, MultiplicityElement
	{
		#region  Internal Fields 
		private bool _isOrdered;
		private bool _isUnique;
		private uint _lower;
		private ValueSpecification _lowerValue;
		private UnlimitedNatural _upper;
		private ValueSpecification _upperValue;
		#endregion
		
		
		#region  Constructor 
		internal __ImplMultiplicityElement() 
		{
			_isUnique = true;
			_lower = 1;
			_upper = 1;
		}
		#endregion
		
		
		
		#region  Public Properties
		// from MultiplicityElement
		public bool IsOrdered
		{
			get 
			{ 
				return _isOrdered; 
			}
			set
			{
				_isOrdered = value;
			}
		}
		
		// from MultiplicityElement
		public bool IsUnique
		{
			get 
			{ 
				return _isUnique; 
			}
			set
			{
				_isUnique = value;
			}
		}
		
		// from MultiplicityElement
		public uint Lower
		{
			get 
			{ 
				return _lower; 
			}
			set
			{
				_lower = value;
			}
		}
		
		// from MultiplicityElement
		public ValueSpecification LowerValue
		{
			get 
			{ 
				return _lowerValue; 
			}
			set
			{
				_lowerValue = value;
			}
		}
		
		// from MultiplicityElement
		public UnlimitedNatural Upper
		{
			get 
			{ 
				return _upper; 
			}
			set
			{
				_upper = value;
			}
		}
		
		// from MultiplicityElement
		public ValueSpecification UpperValue
		{
			get 
			{ 
				return _upperValue; 
			}
			set
			{
				_upperValue = value;
			}
		}
		#endregion

	
		
		
		
		// from MultiplicityElement
		public bool IsMultivalued(  )
		{
			// True only when the upper bound exceeds 1, so bounds 1..1 or 0..1 give false.
			return _upper > 1;
			
		}

		// from MultiplicityElement
		public uint LowerBound()
		{
			return _lower;
		}

		// from MultiplicityElement
		public UnlimitedNatural UpperBound()
		{
			return _upper;
		}

		// from MultiplicityElement
		public bool IncludesCardinality( int C )
		{
			return IncludesCardinality(this, C);
		}

		// from MultiplicityElement
		public bool IncludesMultiplicity( MultiplicityElement M )
		{
			return IncludesMultiplicity(this, M);
		}

		/// <summary>
		/// Shared with the multiplicity elements that do not derive from this class. A negative
		/// cardinality is never included.
		/// </summary>
		internal static bool IncludesCardinality( MultiplicityElement element, int C )
		{
			// The C >= 0 test must come first, because casting a negative int to uint wraps it to
			// a large value. For example, with bounds 0..3, C = 2 gives true and C = 4 fails the
			// upper check. C = -1 returns false before any cast happens.
			return C >= 0 && element.LowerBound() <= C && element.UpperBound() >= (uint)C;
		}

		internal static bool IncludesMultiplicity( MultiplicityElement element, MultiplicityElement M )
		{
			// Holds when M's range lies inside this one. For example, bounds 0..5 include 1..3 but
			// not 0..7.
			return element.LowerBound() <= M.LowerBound() && element.UpperBound() >= M.UpperBound();
		}

		#region Serialization
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			
			base.SerializeAttributes( serializer );
			if (_isOrdered)
				serializer.WritePropertyValue("isOrdered", _isOrdered);
			// Uniqueness defaults to true, so only a false value is written.
			if (!_isUnique)
				serializer.WritePropertyValue("isUnique", _isUnique);
			if (_lower != 1)
				serializer.WritePropertyValue("lower", _lower, 1u);
			if (_upper != 1)
				serializer.WritePropertyValue("upper", _upper.ToString());
		}
		
		protected override void SerializeCompositions( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeCompositions( serializer );
			if (null != _lowerValue)
				serializer.SerializeObject(_lowerValue, "lowerValue", "ValueSpecification", true);
			if (null != _upperValue)
				serializer.SerializeObject(_upperValue, "upperValue", "ValueSpecification", true);
		}
		#endregion

	}
}
