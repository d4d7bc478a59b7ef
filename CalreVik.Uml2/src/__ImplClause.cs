/*
 * Holds a clause's test, body, body output, predecessor and successor sets, and its decider pin.
 * All sets are created eagerly, so the getters never return null, and none have a setter, so
 * callers change contents rather than replace sets.
 */
namespace CalreVik.Uml2
{
    internal class __ImplClause : __ImplElement, Clause
    {
        CalreVik.Mof2.Collections.MixedSet _body;
        CalreVik.Mof2.Collections.MixedSet _bodyOutput;
        /// <summary>
        /// A plain reference, left null until assigned.
        /// </summary>
        OutputPin _decider;
        CalreVik.Mof2.Collections.MixedSet _predecessorClause;
        CalreVik.Mof2.Collections.MixedSet _successorClause;
        CalreVik.Mof2.Collections.MixedSet _test;
        /// <summary>
        /// None of these sets is joined to OwnedElement or any other union collection. The elements
        /// they hold are therefore not reported as owned through this class, and predecessor and
        /// successor links are not mirrored onto the other clause.
        /// </summary>
        internal __ImplClause()
        {
            this._test = CalreVik.Mof2.Collections.Create.MixedSet();
            this._body = CalreVik.Mof2.Collections.Create.MixedSet();
            this._predecessorClause = CalreVik.Mof2.Collections.Create.MixedSet();
            this._successorClause = CalreVik.Mof2.Collections.Create.MixedSet();
            this._bodyOutput = CalreVik.Mof2.Collections.Create.MixedSet();
        }
        public CalreVik.Mof2.Collections.MixedSet Body
        {
            get
            {
                return this._body;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet BodyOutput
        {
            get
            {
                return this._bodyOutput;
            }
        }
        public OutputPin Decider
        {
            get
            {
                return this._decider;
            }
            set
            {
                this._decider = value;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet PredecessorClause
        {
            get
            {
                return this._predecessorClause;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet SuccessorClause
        {
            get
            {
                return this._successorClause;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet Test
        {
            get
            {
                return this._test;
            }
        }
    }
}
