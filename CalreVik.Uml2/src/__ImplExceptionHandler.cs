/*
 * Holds an exception handler's references: the protected node, the handler body, the object node
 * that receives the exception, and the set of exception types. The node references are plain
 * fields, and their setters do no ownership or collection bookkeeping.
 */
using System;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
    internal class __ImplExceptionHandler : __ImplElement, ExceptionHandler
    {
        private ObjectNode _exceptionInput;
        private MixedSet _exceptionType;
        private ExecutableNode _handlerBody;
        private ExecutableNode _protectedNode;

        #region Constructors
        internal __ImplExceptionHandler()
            : base()
        {
            // ExceptionType is the only collection here. It is built in the constructor so its
            // getter never returns null, and because it has no setter, callers change its contents
            // rather than replace it.
            _exceptionType = Create.MixedSet();
        }
        #endregion

        #region Properties
        public ObjectNode ExceptionInput
        {
            get
            {
                return _exceptionInput;
            }
            set
            {
                _exceptionInput = value;
            }
        }
        public MixedSet ExceptionType
        {
            get
            {
                return _exceptionType;
            }
        }
        public ExecutableNode HandlerBody
        {
            get
            {
                return _handlerBody;
            }
            set
            {
                _handlerBody = value;
            }
        }
        public ExecutableNode ProtectedNode
        {
            get
            {
                return _protectedNode;
            }
            set
            {
                _protectedNode = value;
            }
        }
        #endregion
        internal static void CloneProperties(ExceptionHandler original, ExceptionHandler clone)
        {
            throw new NotImplementedException();
        }
    }
}
