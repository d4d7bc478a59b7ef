/*
 * Implements a UML property. Multiplicity and type come from the structural-feature base; this
 * class adds ownership, association links, lazily created sets and serialization. Only one owner
 * kind is kept at a time: each owner setter and SetOwner first call ClearOwner and then record the
 * new owner in its own field plus _owner, and also in _namespace for every kind except a template
 * parameter. Class and data-type owners are held in single-value collections registered under
 * FeaturingClassifier. The qualifier, redefined-property and deployment sets hook emptiness
 * events, so they appear in the derived views only while they are non-empty.
 */
using System.Collections;
using System.Collections.Generic;
using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    internal class __ImplProperty :
        __ImplStructuralFeature, Property
    {
        internal __ImplProperty()
        {
            // Serialization skips aggregation when it is none, so a new property writes no
            // aggregation attribute.
            _aggregation = AggregationKind.none;             // default
        }

        // OwningParameter
        private TemplateParameter _owningParameter;
        public TemplateParameter OwningParameter
        {
            get
            {
                return _owningParameter;
            }
            set
            {
                // Clearing first drops any earlier class, data type, interface or association
                // link before the parameter is recorded.
                ClearOwner();
                // _owner is written directly rather than through SetOwner, so the owner-type
                // dispatch there is not run, and _namespace stays null after ClearOwner.
                _owner = value;
                _owningParameter = value;
            }

        }

        // TemplateParameter
        private TemplateParameter _templateParameter;
        public TemplateParameter TemplateParameter
        {
            get
            {
                return _templateParameter;
            }
            set
            {
                _templateParameter = value;
            }
        }

        // End
        private MixedSet _end;
        public MixedSet End
        {
            get
            {
                // Created on first read. The serializer checks the field, so End is passed to the
                // serializer whenever this getter has run once, even if the set is still empty.
                if (_end == null)
                    _end = Create.MixedSet();
                return _end;
            }
        }

        // DeployedElement
        private MixedSet _deployedElement;
        public MixedSet DeployedElement
        {
            get
            {
                if (_deployedElement == null)
                    _deployedElement = Create.MixedSet();
                return _deployedElement;
            }
        }

        // Deployment
        private MixedSet _deployment;
        public MixedSet Deployment
        {
            get
            {
                if (_deployment == null)
                {
                    _deployment = Create.MixedSet();
                    // Subscribed only at creation; afterwards the field is non-null, so the
                    // handler is never attached twice.
                    _deployment.EmptinessChanged += DeploymentECH;
                }
                return _deployment;
            }
        }

        // Aggregation
        private AggregationKind _aggregation;
        public AggregationKind Aggregation
        {
            get
            {
                return _aggregation;
            }
            set
            {
                _aggregation = value;
            }
        }

        // Association
        private Association _association;
        public Association Association
        {
            get
            {
                return _association;
            }
            set
            {
                _association = value;
            }
        }

        // AssociationEnd
        private Property _associationEnd;
        public Property AssociationEnd
        {
            get
            {
                return _associationEnd;
            }
            set
            {
                _associationEnd = value;
            }
        }

        // Class
        private SingleValueCollection _class;
        public Class Class
        {
            get
            {
                return (_class != null) ? (Class)_class.Value : null;
            }
            set
            {
                if (_class == null)
                {
                    _class = new SingleValueCollection();
                    // Registered under FeaturingClassifier only on the first set; later sets, null
                    // included, reuse the same collection.
                    FeaturingClassifier.AddSubcollection(_class);
                }
                // Runs after the collection exists, so any earlier owner is cleared first. For
                // example, moving from DataType D to Class C empties the data-type collection and
                // leaves only C.
                ClearOwner();
                _class.Value = value;
                _namespace = value;
                _owner = value;
            }
        }

        // Datatype
        private SingleValueCollection _datatype;
        public DataType Datatype
        {
            get
            {
                return (_datatype != null) ? (DataType)_datatype.Value : null;
            }
            set
            {
                if (_datatype == null)
                {
                    // Follows the same sequence as Class, using the data-type collection under
                    // FeaturingClassifier.
                    _datatype = new SingleValueCollection();
                    FeaturingClassifier.AddSubcollection(_datatype);
                }
                ClearOwner();
                _datatype.Value = value;
                _namespace = value;
                _owner = value;
            }
        }

        // Default
        private string _default;
        public string Default
        {
            get
            {
                return _default;
            }
            set
            {
                _default = value;
            }
        }

        // DefaultValue
        private ValueSpecification _defaultValue;
        public ValueSpecification DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        // Interface
        private Interface _interface;
        public Interface Interface
        {
            get
            {
                return _interface;
            }
            set
            {
                // Interface and OwningAssociation are plain fields rather than subcollections, so
                // these owners are not added to FeaturingClassifier.
                ClearOwner();
                _interface = value;
                _namespace = value;
                _owner = value;
            }
        }

        // IsComposite
        private bool _isComposite;
        public bool IsComposite
        {
            get
            {
                return _isComposite;
            }
            set
            {
                _isComposite = value;
            }
        }

        // IsDerived
        private bool _isDerived;
        public bool IsDerived
        {
            get
            {
                return _isDerived;
            }
            set
            {
                _isDerived = value;
            }
        }

        // IsDerivedUnion
        private bool _isDerivedUnion;
        public bool IsDerivedUnion
        {
            get
            {
                return _isDerivedUnion;
            }
            set
            {
                _isDerivedUnion = value;
            }
        }

        // OwningAssociation
        private Association _owningAssociation;
        public Association OwningAssociation
        {
            get
            {
                return _owningAssociation;
            }
            set
            {
                ClearOwner();
                _owningAssociation = value;
                _namespace = value;
                _owner = value;
            }
        }

        // Qualifier
        private MixedSet _qualifier;
        public MixedSet Qualifier
        {
            get
            {
                if (_qualifier == null)
                {
                    _qualifier = Create.MixedSet();
                    // Qualifiers count as owned elements only while the set is non-empty; the
                    // handler attaches and detaches the set.
                    _qualifier.EmptinessChanged += QualifierECH;
                }
                return _qualifier;
            }
        }

        // RedefinedProperty
        private MixedSet _redefinedProperty;
        public MixedSet RedefinedProperty
        {
            get
            {
                if (_redefinedProperty == null)
                {
                    _redefinedProperty = Create.MixedSet();
                    // Redefined properties feed RedefinedElement through the same emptiness
                    // handshake as qualifiers.
                    _redefinedProperty.EmptinessChanged += RedefinedPropertyECH;
                }
                return _redefinedProperty;
            }
        }

        // SubsettedProperty
        private MixedSet _subsettedProperty;
        public MixedSet SubsettedProperty
        {
            get
            {
                if (_subsettedProperty == null)
                {
                    _subsettedProperty = Create.MixedSet();
                }
                return _subsettedProperty;
            }
        }

        // Opposite
        /// <summary>
        /// The other end of a binary association; null when this is not an end of one.
        /// </summary>
        public Property Opposite
        {
            get
            {
                // Needs exactly two member ends; with no association, or with one end or three or
                // more, the result is null.
                if (_association == null || _association.MemberEnd.Count != 2)
                    return null;
                // Returns the first end that is not this instance by reference. If both ends are
                // this same property, the loop finishes and the result is null.
                foreach (Property end in _association.MemberEnd)
                {
                    if (end != this)
                        return end;
                }
                return null;
            }
        }

        //
        // Implementation of Operations
        //

        /// <summary>
        /// For an association end, the types of the other ends; otherwise the featuring
        /// classifiers.
        /// </summary>
        public BasicSet SubsettingContext()
        {
            // For an association end, the context is the association's end types minus this
            // property's own type; otherwise it is the featuring classifiers. For example, with
            // ends typed A and B, a property of type B gives {A}, and if both ends are typed B the
            // result is empty.
            BasicSet context = CalreVik.Mof2.Collections.Create.BasicSet();
            IEnumerable candidates = (_association != null) ? (IEnumerable)_association.EndType : FeaturingClassifier;
            foreach (object classifier in candidates)
            {
                // Null entries are skipped, and the Contains check keeps a classifier that appears
                // on several ends only once.
                if (classifier != null && (_association == null || classifier != Type) && !context.Contains(classifier))
                    context.Add(classifier);
            }
            return context;
        }

        //
        // Implementation of Helpers
        //

        protected virtual void ClearOwner()
        {
            // Resets every owner-kind field. The class and data-type collections stay in place and
            // stay registered under FeaturingClassifier; only their values become null.
            _owner = null;
            _namespace = null;
            if (_class != null)
                _class.Value = null;
            if (_datatype != null)
                _datatype.Value = null;
            _owningAssociation = null;
            _interface = null;
            _owningParameter = null;
            _associationEnd = null;
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // Only properties are removed from the redefined and subsetted sets; references to
            // other element kinds are left to the base class.
            if (element is Property)
            {
                // General.  Delete all references to the element being destroyed.
                if (_redefinedProperty != null)
                    _redefinedProperty.Remove(element);
                if (_subsettedProperty != null)
                    _subsettedProperty.Remove(element);
            }
        }

        protected override void SetOwner(Element owner)
        {
            // Dispatches on the runtime type. Class and DataType go through their setters, which
            // clear again and set _namespace and _owner. The other kinds are captured by chained
            // as-casts, each of which leaves its field null when the cast fails. A non-null owner
            // of any other type throws InvalidOwnerTypeException before the base is reached; a
            // null owner only clears.
            ClearOwner();
            if (owner is Class)
                Class = (Class)owner;
            else if (owner is DataType)
                Datatype = (DataType)owner;
            else if ((_interface = owner as Interface) == null)
                if ((_owningAssociation = owner as Association) == null)
                    if ((_owningParameter = owner as TemplateParameter) == null)
                        if ((_associationEnd = owner as Property) == null)
                            if (owner != null)
                                throw new InvalidOwnerTypeException();
            // The base owner is updated last, after the kind-specific field is in place.
            base.SetOwner(owner);
        }

        private void CheckCreatedDatatype()
        {
            // If we don't know what class this property will be owned by, then
            // we need to put it in a psuedo subcollection of the classes
            // library.
            if (_datatype == null)
            {
                _datatype = new SingleValueCollection();
                FeaturingClassifier.AddSubcollection(_datatype);
            }
        }


        /// <summary>
        /// The first element added attaches the set to RedefinedElement, and removing the last one
        /// detaches it. As a result, the derived view sees this set only while it has members.
        /// </summary>
        private void RedefinedPropertyECH(Collection col, bool isEmpty)
        {
            // We must add our subcollection to the redefinedElement collection
            // when the first element is added and remove it when it is empty.
            if (isEmpty)
                RedefinedElement.RemoveSubcollection(_redefinedProperty);
            else
                RedefinedElement.AddSubcollection(_redefinedProperty);
        }

        private void QualifierECH(Collection col, bool isEmpty)
        {
            // We must add our subcollection to the ownedElements collection
            // when the first element is added and remove it when it is empty.
            if (isEmpty)
                OwnedElement.RemoveSubcollection(_qualifier);
            else
                OwnedElement.AddSubcollection(_qualifier);
        }

        /// <summary>
        /// One set serves two derived views, so both are attached or detached together to keep them
        /// consistent.
        /// </summary>
        private void DeploymentECH(Collection col, bool isEmpty)
        {
            // We must add our subcollection to the ownedElements and clientDependency collections
            // when the first element is added and remove it when it is empty.
            if (isEmpty)
            {
                OwnedElement.RemoveSubcollection(_deployment);
                ClientDependency.RemoveSubcollection(_deployment);
            }
            else
            {
                OwnedElement.AddSubcollection(_deployment);
                ClientDependency.AddSubcollection(_deployment);
            }
        }

        protected override void SerializeAttributes(
            Serialization.Serializer serializer)
        {
            // Writes only non-default values: flags only when true, aggregation only when not
            // none, default only when non-null, and references only when present. The lazily
            // created sets are written whenever their field exists, even if it is empty.
            base.SerializeAttributes(serializer);
            // End.
            if (_end != null)
            {
                serializer.WriteCollectionReferences("end", _end);
            }
            // IsComposite.
            if (_isComposite)
            {
                serializer.WritePropertyValue("isComposite", true);
            }
            // IsDerived.
            if (_isDerived)
            {
                serializer.WritePropertyValue("isDerived", true);
            }
            // IsDerivedUnion.
            if (_isDerivedUnion)
            {
                serializer.WritePropertyValue("isDerivedUnion", true);
            }
            // Aggregation.
            if (_aggregation != Uml.AggregationKind.none)
            {
                // ToString writes the enum member name instead of its numeric value.
                serializer.WritePropertyValue("aggregation", _aggregation.ToString());
            }
            // Default.
            if (_default != null)
            {
                serializer.WritePropertyValue("default", _default);
            }
            // Association.
            if (_association != null)
            {
                serializer.WriteObjectReference("association", _association);
            }
            // RedefinedProperty.
            if (_redefinedProperty != null)
            {
                serializer.WriteCollectionReferences("redefinedProperty", _redefinedProperty);
            }
            // SubsettedProperty.
            if (_subsettedProperty != null)
            {
                serializer.WriteCollectionReferences("subsettedProperty", _subsettedProperty);
            }
        }

        protected override void SerializeCompositions(
            Serialization.Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            // Qualifier.
            if (_qualifier != null)
            {
                // Qualifiers are owned by the property, so they are serialized as nested elements
                // of type Property rather than as references.
                serializer.SerializeCollection(_qualifier, "qualifier", "Property", true);
            }
        }
    }
}
