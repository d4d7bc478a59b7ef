/*
 * Links a behaviored classifier to the interface it realizes, keeping each end in a
 * SingleValueCollection holder that is created lazily. The contract holder is plugged into the
 * inherited Supplier and Target sets, and the implementing-classifier holder into Client and
 * Source. Contract is set through its own setter, while ImplementingClassifier goes through
 * SetOwner so that the owner and the client end are updated together.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for InterfaceRealization 
    /// </summary>
    internal class __ImplInterfaceRealization : __ImplRealization
        , InterfaceRealization
    {
        // Variables
        private SingleValueCollection _contract;
        private SingleValueCollection _implementingClassifier;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplInterfaceRealization()
        {
        }


        // Accessor methods
        
        public Interface Contract
        {
            get
            {
                return _contract != null ? (Interface)_contract.Value : null;
            }
            // The first assignment, even of null, creates the holder and registers it with
            // Supplier and Target. Later assignments only replace its value, so the holder is
            // registered once.
            set
            {
                if(_contract == null)
                {
                    _contract = new SingleValueCollection();
                    Supplier.AddSubcollection(_contract);
                    Target.AddSubcollection(_contract);
                }
                _contract.Value = value;
            }
        }
        
        public BehavioredClassifier ImplementingClassifier
        {
            get 
            {
                return _implementingClassifier != null ? (BehavioredClassifier)_implementingClassifier.Value : null;
            }
            set
            {
                SetOwner(value);
			}
        }

        /// <summary>
        /// Clears either end when it holds the deleted element, leaving the holders registered but
        /// empty.
        /// </summary>
        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly (element);
            
            if (_contract != null && _contract.Value == element)
            {
                _contract.Value = null;
            }
            
            if (_implementingClassifier != null && _implementingClassifier.Value == element)
            {
                _implementingClassifier.Value = null;
            }
        }

        /// <summary>
        /// Example: an owner that is not a BehavioredClassifier gives null here. If the holder
        /// already exists its value is cleared; otherwise no holder is created. The base SetOwner
        /// runs afterwards in every case.
        /// </summary>
        protected override void SetOwner(Element owner)
        {
            BehavioredClassifier implementingClassifier = owner as BehavioredClassifier;
            if(implementingClassifier != null && _implementingClassifier == null)
            {
                _implementingClassifier = new SingleValueCollection();
                Client.AddSubcollection(_implementingClassifier);
                Source.AddSubcollection(_implementingClassifier);
            }
            if(_implementingClassifier != null)
            {
                _implementingClassifier.Value = implementingClassifier;
            }
                
            base.SetOwner (owner);
        }
    
        /// <summary>
        /// Only the contract is written, as a reference; this override does not write the
        /// implementing classifier.
        /// </summary>
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes (serializer);
            
            if(_contract != null && _contract.Value != null)
            {
                serializer.WriteObjectReference("contract", _contract.Value);
            }
        }
    }
}
