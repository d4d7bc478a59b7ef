/*
 * Template parameter that adds one flag, allowSubstitutable, to the inherited parameter
 * references.
 */
namespace CalreVik.Uml2
{
    internal class __ImplClassifierTemplateParameter : __ImplTemplateParameter, ClassifierTemplateParameter
    {
        bool _allowSubstitutable;
        internal __ImplClassifierTemplateParameter()
        {
            // Defaults to true, so substitution is allowed until a caller clears the flag.
            this._allowSubstitutable = true;
        }
        public bool AllowSubstitutable
        {
            get
            {
                return this._allowSubstitutable;
            }
            set
            {
                this._allowSubstitutable = value;
            }
        }
    }
}
