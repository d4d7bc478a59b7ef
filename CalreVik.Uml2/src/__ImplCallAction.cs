/*
 * Base for call actions: adds a synchronous flag and a result pin set that feeds the inherited
 * output union.
 */
namespace CalreVik.Uml2
{
    internal abstract class __ImplCallAction : __ImplInvocationAction, CallAction
    {
        bool _isSynchronous;
        CalreVik.Mof2.Collections.MixedSet _result;
        internal __ImplCallAction()
        {
            // Calls are synchronous unless a caller sets the flag to false.
            this._isSynchronous = true;
            this._result = CalreVik.Mof2.Collections.Create.MixedSet();
            // Done once at construction; the base constructor has already run, so _output exists,
            // and result pins appear among the action's outputs.
            this._output.AddSubcollection(this._result);
        }
        public bool IsSynchronous
        {
            get
            {
                return this._isSynchronous;
            }
            set
            {
                this._isSynchronous = value;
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
