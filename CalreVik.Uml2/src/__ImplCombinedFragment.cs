/*
 * Interaction fragment holding its operator, operands and gates. Operands and gates are both
 * reported as owned elements through the inherited union.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCombinedFragment : __ImplInteractionFragment, CombinedFragment
    {
        CalreVik.Mof2.Collections.MixedSet _cfragmentGate;
        /// <summary>
        /// Left at the enum's default value until assigned.
        /// </summary>
        InteractionOperator _interactionOperator;
        CalreVik.Mof2.Collections.MixedSet _operand;
        internal __ImplCombinedFragment()
        {
            this._operand = CalreVik.Mof2.Collections.Create.MixedSet();
            this._cfragmentGate = CalreVik.Mof2.Collections.Create.MixedSet();
            // Both sets are created first and then linked once, so they stay in OwnedElement even
            // while empty.
            this.OwnedElement.AddSubcollection(this._operand);
            this.OwnedElement.AddSubcollection(this._cfragmentGate);
        }
        public CalreVik.Mof2.Collections.MixedSet CfragmentGate
        {
            get
            {
                return this._cfragmentGate;
            }
        }
        public InteractionOperator InteractionOperator
        {
            get
            {
                return this._interactionOperator;
            }
            set
            {
                this._interactionOperator = value;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet Operand
        {
            get
            {
                return this._operand;
            }
        }
    }
}
