/*
 * Links an enumeration literal to its enumeration, which also becomes the literal's owner and
 * namespace.
 */
using System;

namespace CalreVik.Uml2
{
    internal class __ImplEnumerationLiteral : __ImplInstanceSpecification, EnumerationLiteral
    {
        private Enumeration _enumeration;

        #region Constructors
        internal __ImplEnumerationLiteral()
            : base()
        {
        }
        #endregion

        #region Properties
        public Enumeration Enumeration
        {
            get
            {
                return _enumeration;
            }
            set
            {
                // All three fields take the same value, so the owner and namespace follow the
                // enumeration, and setting null clears each of them.
                _owner = value;
                _namespace = value;
                _enumeration = value;
            }
        }
        #endregion
        internal static void CloneProperties(EnumerationLiteral original, EnumerationLiteral clone)
        {
            throw new NotImplementedException();
        }
    }
}
