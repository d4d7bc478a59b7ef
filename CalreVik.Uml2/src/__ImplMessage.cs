/*
 * Describes a message: its argument set, the connector it travels over, its interaction, its kind
 * and sort, the send and receive message ends, and a signature. Only the argument set is tied into
 * an inherited collection. Every other member is a plain field whose setter stores the value and
 * nothing else.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for Message 
    /// </summary>
    internal class __ImplMessage : __ImplNamedElement
        , Message
    {
        // Variables
        private MixedSet _argument;
        private Connector _connector;
        private Interaction _interaction;
        private MessageKind _messageKind;
        private MessageSort _messageSort;
        private MessageEnd _receiveEvent;
        private MessageEnd _sendEvent;
        private NamedElement _signature;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplMessage()
        {
            _argument = Create.MixedSet();
            // Arguments are registered with OwnedElement in the constructor, before any caller can
            // add to them.
            OwnedElement.AddSubcollection(_argument);
        }


        // Accessor methods
        
        public MixedSet Argument 
        {
            get
            {
                return _argument;
            }
        }        
        
        public Connector Connector
        {
            get
            {
                return _connector;
            }
            set
            {
                _connector = value;
            }
        }
        
        public Interaction Interaction
        {
            get
            {
                return _interaction;
            }
            set
            {
                // Setting the interaction does not add this message to that interaction's Message
                // set, so the two sides stay consistent only if callers update both.
                _interaction = value;
            }
        }
        
        public MessageKind MessageKind
        {
            get
            {
                return _messageKind;
            }
            set
            {
                // No check ties MessageKind to whether SendEvent or ReceiveEvent is set.
                _messageKind = value;
            }
        }
        
        public MessageSort MessageSort
        {
            get
            {
                return _messageSort;
            }
            set
            {
                _messageSort = value;
            }
        }
        
        public MessageEnd ReceiveEvent
        {
            get
            {
                return _receiveEvent;
            }
            set
            {
                _receiveEvent = value;
            }
        }
        
        public MessageEnd SendEvent
        {
            get
            {
                return _sendEvent;
            }
            set
            {
                _sendEvent = value;
            }
        }
        
        public NamedElement Signature
        {
            get
            {
                return _signature;
            }
            set
            {
                // The signature is typed as NamedElement, so any named element is accepted.
                _signature = value;
            }
        }
    }
}
