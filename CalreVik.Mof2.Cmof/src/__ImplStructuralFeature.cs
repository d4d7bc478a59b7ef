/*
 * Abstract base for structural features that stores the element's type behind the explicit
 * TypedElement interface.
 */
using System;

namespace CalreVik.Mof2.Cmof
{
    internal abstract class __ImplStructuralFeature : __ImplFeature, StructuralFeature
    {
        protected __ImplStructuralFeature()
        {
        }

        Type TypedElement.Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private Type _type;
    }
}
