/*
 * Holds the multiplicity, type and read-only and ordering flags shared by structural features,
 * with defaults of unique, lower 1 and upper 1. The bound queries return the stored Lower and
 * Upper fields, not LowerValue or UpperValue. The cardinality and multiplicity checks hand this
 * object to static helpers on __ImplMultiplicityElement. Serialization writes only values that
 * differ from the defaults, and deletion clears the type when it is the removed element.
 */
using System;
using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    internal abstract class __ImplStructuralFeature : __ImplFeature, StructuralFeature
    {
        internal __ImplStructuralFeature()
        {
            // These defaults match what the serializer leaves out: a feature left unique with
            // bounds 1..1 writes none of these attributes.
            _isUnique = true; // default 
            _lower = 1;       // default 
            _upper = 1;       // default 
        }

        // IsOrdered 
        private bool _isOrdered;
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


        // IsUnique 
        private bool _isUnique;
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

        // Lower 
        private uint _lower;
        /// <summary>
        /// An unsigned field, so it cannot go negative. LowerValue is stored separately and is not
        /// kept in sync with it.
        /// </summary>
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

        // LowerValue 
        private ValueSpecification _lowerValue;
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

        // Upper 
        private UnlimitedNatural _upper;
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

        // UpperValue 
        private ValueSpecification _upperValue;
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

        //  Type 
        private Type _type;
        /// <summary>
        /// The new modifier hides an inherited Type member. This field is what deletion and
        /// serialization use, while reads through the base type reach the hidden member instead.
        /// </summary>
        public new Type Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        // IsReadOnly 
        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                _isReadOnly = value;
            }
        }

        //
        // Implementation of Operations
        //

        public bool IsMultivalued()
        {
            // isMultivalued() : Boolean 
            //  This operation checks whether this multiplicity has an upper bound greater than one. [Constraints: isMultivalued;  
            // result = (upper > 1) 
            return Upper > 1u;
        }

        /// <summary>
        /// Both bounds come straight from the fields; setting LowerValue or UpperValue without
        /// updating Lower or Upper does not change them.
        /// </summary>
        public uint LowerBound()
        {
            return _lower;
        }

        public UnlimitedNatural UpperBound()
        {
            return _upper;
        }

        public bool IncludesCardinality(int C)
        {
            // Passes this feature as the multiplicity element to the shared static check.
            return __ImplMultiplicityElement.IncludesCardinality(this, C);
        }

        public bool IncludesMultiplicity(MultiplicityElement M)
        {
            return __ImplMultiplicityElement.IncludesMultiplicity(this, M);
        }

        //
        // Implementation of Helper Functions
        //
        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // Clears the type only on a reference match with the deleted element.
            if (_type == element) _type = null;
        }

        protected override void SerializeAttributes(
            Serialization.Serializer serializer)
        {
            // Writes attributes only when they differ from the defaults. For example, a non-unique
            // feature with lower 0 and upper unlimited writes isUnique, lower and upper, and omits
            // isOrdered and isReadOnly while those are false.
            base.SerializeAttributes(serializer);
            // IsOrdered.
            if (_isOrdered)
            {
                serializer.WritePropertyValue("isOrdered", _isOrdered);
            }
            // IsUnique.
            if (!_isUnique)
            {
                serializer.WritePropertyValue("isUnique", _isUnique);
            }
            // Lower.
            if (_lower != 1)
            {
                serializer.WritePropertyValue("lower", _lower, 1u);
            }
            // Upper.
            if (_upper != 1)
            {
                // Written in its string form, so an unlimited upper bound goes through
                // UnlimitedNatural's own ToString.
                serializer.WritePropertyValue("upper", _upper.ToString());
            }
            // IsReadOnly.
            if (_isReadOnly)
            {
                serializer.WritePropertyValue("isReadOnly", true);
            }
            // Type.
            if (_type != null)
            {
                serializer.WriteObjectReference("type", _type);
            }
        }
    }
}
