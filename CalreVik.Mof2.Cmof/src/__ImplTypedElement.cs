/*
 * Abstract base for named elements that carry a type, exposed only through the TypedElement
 * interface.
 */
using System;

namespace CalreVik.Mof2.Cmof
{
    internal abstract class __ImplTypedElement : __ImplNamedElement, TypedElement
    {
        protected __ImplTypedElement() { }

        Type TypedElement.Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private Type _type;
    }
}
