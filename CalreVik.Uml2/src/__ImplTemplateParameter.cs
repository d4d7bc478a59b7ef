/*
 * Template parameter holding five independent plain references: the default, an owned default, the
 * parametered element, an owned parametered element and its signature. No setter links the value
 * into an ownership collection or updates any other field.
 */
namespace CalreVik.Uml2
{
    internal class __ImplTemplateParameter : __ImplElement, TemplateParameter
    {
        ParameterableElement _default;
        /// <summary>
        /// Separate from Default; setting one leaves the other unchanged, so callers see each value
        /// exactly as assigned.
        /// </summary>
        ParameterableElement _ownedDefault;
        /// <summary>
        /// Likewise independent of ParameteredElement; no setter copies one into the other.
        /// </summary>
        ParameterableElement _ownedParameteredElement;
        ParameterableElement _parameteredElement;
        /// <summary>
        /// A plain back reference; setting it does not add this parameter to the signature's own
        /// parameter list.
        /// </summary>
        TemplateSignature _signature;
        internal __ImplTemplateParameter() { }
        public ParameterableElement Default
        {
            get
            {
                return this._default;
            }
            set
            {
                this._default = value;
            }
        }
        public ParameterableElement OwnedDefault
        {
            get
            {
                return this._ownedDefault;
            }
            set
            {
                this._ownedDefault = value;
            }
        }
        public ParameterableElement OwnedParameteredElement
        {
            get
            {
                return this._ownedParameteredElement;
            }
            set
            {
                this._ownedParameteredElement = value;
            }
        }
        public ParameterableElement ParameteredElement
        {
            get
            {
                return this._parameteredElement;
            }
            set
            {
                this._parameteredElement = value;
            }
        }
        public TemplateSignature Signature
        {
            get
            {
                return this._signature;
            }
            set
            {
                this._signature = value;
            }
        }
    }
}
