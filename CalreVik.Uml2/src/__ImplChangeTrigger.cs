/*
 * Trigger that holds its change expression as a plain reference; the expression is not linked into
 * any ownership collection.
 */
namespace CalreVik.Uml2
{
    internal class __ImplChangeTrigger : __ImplTrigger, ChangeTrigger
    {
        ValueSpecification _changeExpression;
        internal __ImplChangeTrigger() { }
        public ValueSpecification ChangeExpression
        {
            get
            {
                return this._changeExpression;
            }
            set
            {
                this._changeExpression = value;
            }
        }
    }
}
