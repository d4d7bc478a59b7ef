/*
 * Abstract base that holds the message sent from a message end and the message received at it, as
 * two independent nullable references. It can only be instantiated through subclasses.
 */
using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    internal abstract class __ImplMessageEnd :
        __ImplNamedElement, MessageEnd
    {
        internal __ImplMessageEnd()
        {
        }

        // ReceiveMessage
        private Message _receiveMessage;
        public Message ReceiveMessage
        {
            get
            {
                return _receiveMessage;
            }
            // Setting ReceiveMessage leaves SendMessage as it was, so an end can hold one, both or
            // neither.
            set
            {
                _receiveMessage = value;
            }
        }

        // SendMessage
        private Message _sendMessage;
        public Message SendMessage
        {
            get
            {
                return _sendMessage;
            }
            set
            {
                _sendMessage = value;
            }
        }
    }
}
