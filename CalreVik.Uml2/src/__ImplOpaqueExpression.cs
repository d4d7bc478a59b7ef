/*
 * Holds an opaque expression's body text, language, behavior and result parameter. ToString
 * renders the body with the language as a prefix. Serialization writes the body, the language and
 * the behavior reference after the base attributes; the result parameter is not written here.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal class __ImplOpaqueExpression : __ImplValueSpecification, OpaqueExpression
    {
        private Behavior _behavior;
        private string _body;
        private string _language;
        private Parameter _result;


        #region Constructors
        internal __ImplOpaqueExpression()
            : base()
        {
        }
        #endregion


        #region Properties
        public Behavior Behavior
        {
            get
            {
                return _behavior;
            }
            set
            {
                _behavior = value;
            }
        }
        public string Body
        {
            get
            {
                return _body;
            }
            set
            {
                _body = value;
            }
        }
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }
        public Parameter Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }
        #endregion
        internal static void CloneProperties(OpaqueExpression original, OpaqueExpression clone)
        {
            throw new NotImplementedException();
        }


        /// <summary>Returns a string representation of the current <see cref="Object"/>.</summary>
        public override string ToString()
        {
            // The language goes in braces before the body, so language "OCL" and body "x > 0" give
            // "{OCL} x > 0". With no language only the body is returned, and with neither set the
            // result is an empty string.
            return (_language == null ? string.Empty : "{" + _language + "} ") + _body;
        }


        #region Methods

        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            // Each attribute is written only when it is set, so an unset body or language leaves
            // no entry; the behavior is written as a reference, not as a nested object.
            if (_body != null)
            {
                serializer.WritePropertyValue("body", _body);
            }
            if (_language != null)
            {
                serializer.WritePropertyValue("language", _language);
            }
            if (_behavior != null)
            {
                serializer.WriteObjectReference("behavior", _behavior);
            }
        }
        #endregion
    }
}
