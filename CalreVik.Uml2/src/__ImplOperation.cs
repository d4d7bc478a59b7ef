using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	/// <summary>
	/// Type, ordering, uniqueness and multiplicity of an operation are those of its return
	/// parameter. Without one the operation has no type and the multiplicity defaults (unordered,
	/// unique, 1..1); setting any of them first adds a return parameter.
	/// </summary>
	internal class __ImplOperation : __ImplBehavioralFeature, Operation
	{
		#region  Internal Fields 
		private SingleValueCollection _bodyCondition;
		private SingleValueCollection _class;
		private SingleValueCollection _datatype;
		private bool _isQuery;
		private TemplateParameter _owningParameter;
		private MixedSet _postcondition;
		private MixedSet _precondition;
		private MixedSet _redefinedOperation;
		private TemplateParameter _templateParameter;
		#endregion
		
		
		#region  Constructor 
		internal __ImplOperation() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Operation
		/// <summary>
		/// An owned rule; the holder joins OwnedRule the first time it is set.
		/// </summary>
		public Constraint BodyCondition
		{
			get { return (_bodyCondition != null) ? (Constraint)_bodyCondition.Value : null; }
			set
			{
				if (_bodyCondition == null)
				{
					_bodyCondition = new SingleValueCollection();
					OwnedRule.AddSubcollection(_bodyCondition);
				}
				_bodyCondition.Value = value;
			}
		}
		
		// from Operation
		/// <summary>
		/// The owning class, also the owner, namespace, featuring classifier and redefinition
		/// context.
		/// </summary>
		public Class Class
		{
			get { return (_class != null) ? (Class)_class.Value : null; }
			set
			{
				if (_class == null)
				{
					_class = new SingleValueCollection();
					FeaturingClassifier.AddSubcollection(_class);
					RedefinitionContext.AddSubcollection(_class);
				}
				_class.Value = value;
				_namespace = value;
				_owner = value;
			}
		}
		
		// from Operation
		public DataType Datatype
		{
			get { return (_datatype != null) ? (DataType)_datatype.Value : null; }
			set
			{
				if (_datatype == null)
				{
					_datatype = new SingleValueCollection();
					FeaturingClassifier.AddSubcollection(_datatype);
					RedefinitionContext.AddSubcollection(_datatype);
				}
				_datatype.Value = value;
				_namespace = value;
				_owner = value;
			}
		}
		
		// from Operation
		public bool IsQuery
		{
			get { return _isQuery; }
			set { _isQuery = value; }
		}
		
		// from Operation
		public MixedSet Postcondition
		{
			get 
			{ 
				if (null == _postcondition)
				{
					_postcondition = CalreVik.Mof2.Collections.Create.MixedSet();
					_postcondition.EmptinessChanged += PostconditionECH;
				}
				return _postcondition; 
			}
		}
		
		// from Operation
		public MixedSet Precondition
		{
			get 
			{ 
				if (null == _precondition)
				{
					_precondition = CalreVik.Mof2.Collections.Create.MixedSet();
					_precondition.EmptinessChanged += PreconditionECH;
				}
				return _precondition; 
			}
		}
		
		// from Operation
		public MixedSet RedefinedOperation
		{
			get 
			{ 
				if (null == _redefinedOperation)
				{
					_redefinedOperation = CalreVik.Mof2.Collections.Create.MixedSet();
					_redefinedOperation.EmptinessChanged += RedefinedOperationECH;
				}
				return _redefinedOperation; 
			}
		}
		
		// from Operation
		public Type Type
		{
			get
			{
				Parameter returnParameter = ReturnParameter();
				return (returnParameter != null) ? returnParameter.Type : null;
			}
		}
		
		// from TypedElement
		Type TypedElement.Type
		{
			get { return Type; }
			set { ReturnParameterToSet().Type = value; }
		}
		
		// from Operation
		public bool IsOrdered
		{
			get
			{
				Parameter returnParameter = ReturnParameter();
				return (returnParameter != null) ? returnParameter.IsOrdered : false;
			}
		}
		
		// from MultiplicityElement
		bool MultiplicityElement.IsOrdered
		{
			get { return IsOrdered; }
			set { ReturnParameterToSet().IsOrdered = value; }
		}
		
		// from Operation
		public bool IsUnique
		{
			get
			{
				Parameter returnParameter = ReturnParameter();
				return (returnParameter != null) ? returnParameter.IsUnique : true;
			}
		}
		
		// from MultiplicityElement
		bool MultiplicityElement.IsUnique
		{
			get { return IsUnique; }
			set { ReturnParameterToSet().IsUnique = value; }
		}
		
		// from MultiplicityElement
		public uint Lower
		{
			get
			{
				Parameter returnParameter = ReturnParameter();
				return (returnParameter != null) ? returnParameter.Lower : 1;
			}
			set { ReturnParameterToSet().Lower = value; }
		}
		
		// from MultiplicityElement
		public ValueSpecification LowerValue
		{
			get
			{
				Parameter returnParameter = ReturnParameter();
				return (returnParameter != null) ? returnParameter.LowerValue : null;
			}
			set { ReturnParameterToSet().LowerValue = value; }
		}
		
		// from MultiplicityElement
		public UnlimitedNatural Upper
		{
			get
			{
				Parameter returnParameter = ReturnParameter();
				return (returnParameter != null) ? returnParameter.Upper : 1;
			}
			set { ReturnParameterToSet().Upper = value; }
		}
		
		// from MultiplicityElement
		public ValueSpecification UpperValue
		{
			get
			{
				Parameter returnParameter = ReturnParameter();
				return (returnParameter != null) ? returnParameter.UpperValue : null;
			}
			set { ReturnParameterToSet().UpperValue = value; }
		}
		
		// from ParameterableElement
		public TemplateParameter OwningParameter
		{
			get { return _owningParameter; }
			set { _owningParameter = value; }
		}
		
		// from ParameterableElement
		public TemplateParameter TemplateParameter
		{
			get { return _templateParameter; }
			set { _templateParameter = value; }
		}
		#endregion

		
		
		// from Operation
		public BasicSet ReturnResult()
		{
			BasicSet returnResult = CalreVik.Mof2.Collections.Create.BasicSet();
			foreach (Parameter parameter in OwnedParameter)
			{
				if (parameter.Direction == ParameterDirectionKind.@return)
					returnResult.Add(parameter);
			}
			return returnResult;
		}

		// from MultiplicityElement
		public bool IsMultivalued()
		{
			return Upper > 1;
		}

		// from MultiplicityElement
		public uint LowerBound()
		{
			return Lower;
		}

		// from MultiplicityElement
		public UnlimitedNatural UpperBound()
		{
			return Upper;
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

		/// <summary>
		/// The first owned parameter whose direction is return, or null.
		/// </summary>
		private Parameter ReturnParameter()
		{
			foreach (Parameter parameter in OwnedParameter)
			{
				if (parameter.Direction == ParameterDirectionKind.@return)
					return parameter;
			}
			return null;
		}

		/// <summary>
		/// The return parameter, added as a new owned parameter when there is none yet.
		/// </summary>
		private Parameter ReturnParameterToSet()
		{
			Parameter returnParameter = ReturnParameter();
			if (returnParameter == null)
			{
				returnParameter = Create.Parameter();
				returnParameter.Direction = ParameterDirectionKind.@return;
				OwnedParameter.Add(returnParameter);
				returnParameter.Operation = this;
			}
			return returnParameter;
		}

		protected override void DeleteAllReferencesToOnly( object element )
		{
			base.DeleteAllReferencesToOnly( element );
			if (_redefinedOperation != null && element is Operation)
				_redefinedOperation.Remove(element);
		}

		/// <summary>
		/// Keeps the class and data type links in step with a generic owner change; the base then
		/// records the owner.
		/// </summary>
		protected override void SetOwner( Element owner )
		{
			if (_class != null || owner is Class)
				Class = owner as Class;
			if (_datatype != null || owner is DataType)
				Datatype = owner as DataType;
			base.SetOwner( owner );
		}

		private void PostconditionECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
				OwnedRule.RemoveSubcollection(_postcondition);
			else
				OwnedRule.AddSubcollection(_postcondition);
		}

		private void PreconditionECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
				OwnedRule.RemoveSubcollection(_precondition);
			else
				OwnedRule.AddSubcollection(_precondition);
		}

		private void RedefinedOperationECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
				RedefinedElement.RemoveSubcollection(_redefinedOperation);
			else
				RedefinedElement.AddSubcollection(_redefinedOperation);
		}

		#region Serialization
		/// <summary>
		/// The derived type and multiplicity are not written; they travel with the return
		/// parameter.
		/// </summary>
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeAttributes( serializer );
			if (_isQuery)
				serializer.WritePropertyValue("isQuery", _isQuery);
			if (null != _redefinedOperation)
				serializer.WriteCollectionReferences("redefinedOperation", _redefinedOperation);
		}
		
		protected override void SerializeCompositions( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeCompositions( serializer );
			if (null != _bodyCondition && null != _bodyCondition.Value)
				serializer.SerializeObject(_bodyCondition.Value, "bodyCondition", "Constraint", true);
			if (null != _postcondition)
				serializer.SerializeCollection(_postcondition, "postcondition", "Constraint", true);
			if (null != _precondition)
				serializer.SerializeCollection(_precondition, "precondition", "Constraint", true);
		}
		#endregion

	}
}
