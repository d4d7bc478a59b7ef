/*
 * Abstract base for types that records the owning package. ICloneable.Clone throws unless a
 * subclass reimplements it, as __ImplPrimitiveType does.
 */
using System;

namespace CalreVik.Mof2.Cmof
{
    internal abstract class __ImplType : __ImplPackageableElement, Type
    {
        protected __ImplType() { }

        Package Type.Package
        {
            get { return _package; }
            set { _package = value; }
        }

        object ICloneable.Clone()
        {
            throw new NotSupportedException();
        }

        private Package _package;
    }
}
