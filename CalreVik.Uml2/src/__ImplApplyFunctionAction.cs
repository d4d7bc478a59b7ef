/*
 * Keeps an apply-function action's argument and result pins in two sets that are created with the
 * object and linked at once into the input and output unions from __ImplAction. Function is a
 * plain reference with no cleanup here.
 */
namespace CalreVik.Uml2
{
    /// <summary>
    /// Applies a primitive function; its argument pins form part of its inputs and its result pins
    /// part of its outputs.
    /// </summary>
    internal class __ImplApplyFunctionAction : __ImplAction, ApplyFunctionAction
    {
        CalreVik.Mof2.Collections.MixedSet _argument;
        PrimitiveFunction _function;
        CalreVik.Mof2.Collections.MixedSet _result;
        internal __ImplApplyFunctionAction()
        {
            // These two sets are subcollections from construction on, even while empty, so they
            // are never linked by emptiness handlers. Callers fill them through the read-only
            // properties.
            this._argument = CalreVik.Mof2.Collections.Create.MixedSet();
            this._result = CalreVik.Mof2.Collections.Create.MixedSet();
            this._input.AddSubcollection(this._argument);
            this._output.AddSubcollection(this._result);
        }
        public CalreVik.Mof2.Collections.MixedSet Argument
        {
            get
            {
                return this._argument;
            }
        }
        public PrimitiveFunction Function
        {
            get
            {
                return this._function;
            }
            set
            {
                this._function = value;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet Result
        {
            get
            {
                return this._result;
            }
        }
    }
}
