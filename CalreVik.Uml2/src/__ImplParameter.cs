using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	/// <summary>
	/// A parameter of an operation or behavior. It repeats the typed and multiplicity element state,
	/// whose classes it cannot also derive from: a new parameter is an in parameter, unique, with
	/// multiplicity 1..1.
	/// </summary>
	internal class __ImplParameter : __ImplConnectableElement, Parameter
	{
		#region  Internal Fields 
		private string _default;
		private ValueSpecification _defaultValue;
		private ParameterDirectionKind _direction;
		private bool _isException;
		private bool _isOrdered;
		private bool _isStream;
		private bool _isUnique;
		private uint _lower;
		private ValueSpecification _lowerValue;
		private Operation _operation;
		private MixedSet _parameterInSet;
		private Type _type;
		private UnlimitedNatural _upper;
		private ValueSpecification _upperValue;
		#endregion
		
		
		#region  Constructor 
		internal __ImplParameter() 
		{
			_direction = ParameterDirectionKind.@in;
			_isUnique = true;
			_lower = 1;
			_upper = 1;
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Parameter
		public string Default
		{
			get { return _default; }
			set { _default = value; }
		}
		
		// from Parameter
		public ValueSpecification DefaultValue
		{
			get { return _defaultValue; }
			set { _defaultValue = value; }
		}
		
		// from Parameter
		public ParameterDirectionKind Direction
		{
			get { return _direction; }
			set { _direction = value; }
		}
		
		// from Parameter
		public bool IsException
		{
			get { return _isException; }
			set { _isException = value; }
		}
		
		// from Parameter
		public bool IsStream
		{
			get { return _isStream; }
			set { _isStream = value; }
		}
		
		// from Parameter
		/// <summary>
		/// Setting the operation also sets the owner and namespace; null clears all three.
		/// </summary>
		public Operation Operation
		{
			get { return _operation; }
			set
			{
				_operation = value;
				_namespace = value;
				_owner = value;
			}
		}
		
		// from Parameter
		public MixedSet ParameterInSet
		{
			get 
			{ 
				if (null == _parameterInSet)
					_parameterInSet = CalreVik.Mof2.Collections.Create.MixedSet();
				return _parameterInSet; 
			}
		}
		
		// from TypedElement
		public Type Type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		// from MultiplicityElement
		public bool IsOrdered
		{
			get { return _isOrdered; }
			set { _isOrdered = value; }
		}
		
		// from MultiplicityElement
		public bool IsUnique
		{
			get { return _isUnique; }
			set { _isUnique = value; }
		}
		
		// from MultiplicityElement
		public uint Lower
		{
			get { return _lower; }
			set { _lower = value; }
		}
		
		// from MultiplicityElement
		public ValueSpecification LowerValue
		{
			get { return _lowerValue; }
			set { _lowerValue = value; }
		}
		
		// from MultiplicityElement
		public UnlimitedNatural Upper
		{
			get { return _upper; }
			set { _upper = value; }
		}
		
		// from MultiplicityElement
		public ValueSpecification UpperValue
		{
			get { return _upperValue; }
			set { _upperValue = value; }
		}
		#endregion

		
		
		// from MultiplicityElement
		public bool IsMultivalued()
		{
			// More than one value is allowed when the upper bound exceeds 1, unlimited included.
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
			return __ImplMultiplicityElement.IncludesCardinality(this, C);
		}

		// from MultiplicityElement
		public bool IncludesMultiplicity( MultiplicityElement M )
		{
			return __ImplMultiplicityElement.IncludesMultiplicity(this, M);
		}

		protected override void DeleteAllReferencesToOnly( object element )
		{
			base.DeleteAllReferencesToOnly( element );
			if (_type == element)
				_type = null;
			if (_parameterInSet != null && element is ParameterSet)
				_parameterInSet.Remove(element);
		}

		/// <summary>
		/// A non-operation owner, such as a behavior, clears the operation before the base records
		/// the owner.
		/// </summary>
		protected override void SetOwner( Element owner )
		{
			_operation = owner as Operation;
			base.SetOwner( owner );
		}

		#region Serialization
		/// <summary>
		/// Only values that differ from the defaults are written. The operation is written as a
		/// reference too.
		/// </summary>
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeAttributes( serializer );
			if (null != _type)
				serializer.WriteObjectReference("type", _type);
			if (_direction != ParameterDirectionKind.@in)
				serializer.WritePropertyValue("direction", _direction.ToString());
			if (_isException)
				serializer.WritePropertyValue("isException", _isException);
			if (_isStream)
				serializer.WritePropertyValue("isStream", _isStream);
			if (null != _default)
				serializer.WritePropertyValue("default", _default);
			if (null != _operation)
				serializer.WriteObjectReference("operation", _operation);
			if (null != _parameterInSet)
				serializer.WriteCollectionReferences("parameterSet", _parameterInSet);
			if (_isOrdered)
				serializer.WritePropertyValue("isOrdered", _isOrdered);
			if (!_isUnique)
				serializer.WritePropertyValue("isUnique", _isUnique);
			serializer.WritePropertyValue("lower", _lower, 1u);
			if (_upper != 1)
				serializer.WritePropertyValue("upper", _upper.ToString());
		}
		
		protected override void SerializeCompositions( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeCompositions( serializer );
			if (null != _defaultValue)
				serializer.SerializeObject(_defaultValue, "defaultValue", "ValueSpecification", true);
			if (null != _lowerValue)
				serializer.SerializeObject(_lowerValue, "lowerValue", "ValueSpecification", true);
			if (null != _upperValue)
				serializer.SerializeObject(_upperValue, "upperValue", "ValueSpecification", true);
		}
		#endregion

	}
}
