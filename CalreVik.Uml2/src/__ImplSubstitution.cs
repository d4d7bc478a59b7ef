/*
 * Links a substituting classifier to the contract classifier it stands in for. Each side sits in a
 * single-value slot that is created once and registered with the relationship unions inherited
 * from __ImplRealization, so later changes only swap the slot's value. The substituting classifier
 * is the owner and is set through SetOwner. The contract is a plain reference and is the only side
 * serialized here.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for Substitution 
    /// </summary>
    internal class __ImplSubstitution : __ImplRealization
        , Substitution
    {
        // Variables
        private SingleValueCollection _contract;
        /// <summary>
        /// Both slots stay null until first needed; the contract slot joins Supplier and Target,
        /// the substituting classifier slot joins Client and Source.
        /// </summary>
        private SingleValueCollection _substitutingClassifier;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplSubstitution()
        {
        }


        // Accessor methods
        
        public Classifier Contract
        {
            get
            {
                return _contract != null ? (Classifier)_contract.Value : null;
            }
            set
            {
                // The slot is linked into Supplier and Target only on the first set; later sets,
                // null included, replace the value in place.
                if(_contract == null)
                {
                    _contract = new SingleValueCollection();
                    Supplier.AddSubcollection(_contract);
                    Target.AddSubcollection(_contract);
                }
                _contract.Value = value;
            }
        }
        
        public Classifier SubstitutingClassifier
        {
            get 
            {
                return _substitutingClassifier != null ? (Classifier)_substitutingClassifier.Value : null;
            }
            // The substituting classifier is the owner, so the setter goes through SetOwner.
            set
            {
                SetOwner(value);
            }
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly (element);
            
            // Both slots stay linked after being cleared; only their values become null.
            if (_contract != null && _contract.Value == element)
            {
                _contract.Value = null;
            }
            
            if (_substitutingClassifier != null && _substitutingClassifier.Value == element)
            {
                _substitutingClassifier.Value = null;
            }
        }

        protected override void SetOwner(Element owner)
        {
            Classifier substitutingClassifier = owner as Classifier;
            // There are three cases. If the owner is a Classifier and no slot exists, one is made
            // and linked. If the owner is anything else and a slot exists, the value becomes null.
            // If the owner is anything else and no slot exists, nothing changes here.
            if(substitutingClassifier != null && _substitutingClassifier == null)
            {
                _substitutingClassifier = new SingleValueCollection();
                Client.AddSubcollection(_substitutingClassifier);
                Source.AddSubcollection(_substitutingClassifier);
            }
            if(_substitutingClassifier != null)
            {
                _substitutingClassifier.Value = substitutingClassifier;
            }
                
            // The base owner is updated last in every case.
            base.SetOwner (owner);
        }
    
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes (serializer);
            
            // Only the contract is written; this class does not serialize the substituting
            // classifier slot.
            if(_contract != null && _contract.Value != null)
            {
                serializer.WriteObjectReference("contract", _contract.Value);
            }
        }
    }
}
