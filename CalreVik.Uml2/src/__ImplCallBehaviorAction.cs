/*
 * Call action whose only addition is a plain reference to the behavior it invokes; the reference
 * is not tracked for ownership.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCallBehaviorAction : __ImplCallAction, CallBehaviorAction
    {
        Behavior _behavior;
        internal __ImplCallBehaviorAction() { }
        public Behavior Behavior
        {
            get
            {
                return this._behavior;
            }
            set
            {
                this._behavior = value;
            }
        }
    }
}
