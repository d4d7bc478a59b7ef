/*
 * Structured activity node holding clauses, result pins and two flags. Clauses are reported as
 * owned elements, and result pins are reported among the node's outputs.
 */
namespace CalreVik.Uml2
{
    internal class __ImplConditionalNode : __ImplStructuredActivityNode, ConditionalNode
    {
        CalreVik.Mof2.Collections.MixedSet _clause;
        /// <summary>
        /// Both flags start false, the C# default, since the constructor does not set them.
        /// </summary>
        bool _isAssured;
        bool _isDeterminate;
        CalreVik.Mof2.Collections.MixedSet _result;
        internal __ImplConditionalNode()
        {
            this._clause = CalreVik.Mof2.Collections.Create.MixedSet();
            this._result = CalreVik.Mof2.Collections.Create.MixedSet();
            // Links are made once at construction, after the base constructor has created _output,
            // and stay in place while empty.
            this.OwnedElement.AddSubcollection(this._clause);
            this._output.AddSubcollection(this._result);
        }
        public CalreVik.Mof2.Collections.MixedSet Clause
        {
            get
            {
                return this._clause;
            }
        }
        public bool IsAssured
        {
            get
            {
                return this._isAssured;
            }
            set
            {
                this._isAssured = value;
            }
        }
        public bool IsDeterminate
        {
            get
            {
                return this._isDeterminate;
            }
            set
            {
                this._isDeterminate = value;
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
