/*
 * A concrete object node that refers to a Parameter. The reference starts null and is set through
 * a plain property.
 */
using CalreVik.Mof2.Collections;
using CoreCollections = CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal class __ImplActivityParameterNode
        : __ImplObjectNode, ActivityParameterNode
    {
        Parameter _parameter;

        internal __ImplActivityParameterNode()
        {
        }

        public Parameter Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }
    }
}
