/*
 * Action with an argument pin set and a port. Arguments are reported among the action's inputs
 * through the inherited input union.
 */
namespace CalreVik.Uml2
{
    internal class __ImplInvocationAction : __ImplAction, InvocationAction
    {
        CalreVik.Mof2.Collections.MixedSet _argument;
        Port _onPort;
        internal __ImplInvocationAction()
        {
            this._argument = CalreVik.Mof2.Collections.Create.MixedSet();
            // The base constructor runs first, so _input already exists here; arguments then
            // appear among the action's inputs for the object's lifetime.
            this._input.AddSubcollection(this._argument);
        }
        public CalreVik.Mof2.Collections.MixedSet Argument
        {
            get
            {
                return this._argument;
            }
        }
        /// <summary>
        /// A plain reference, null until assigned.
        /// </summary>
        public Port OnPort
        {
            get
            {
                return this._onPort;
            }
            set
            {
                this._onPort = value;
            }
        }
    }
}
