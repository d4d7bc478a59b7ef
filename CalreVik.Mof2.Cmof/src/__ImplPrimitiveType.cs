/*
 * Implements a primitive type whose clone copies only name, element and namespace state.
 */
using System;

namespace CalreVik.Mof2.Cmof
{
    internal class __ImplPrimitiveType : __ImplDataType, PrimitiveType
    {
        public __ImplPrimitiveType() { }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Hides the inherited Clone with a PrimitiveType-typed result; ICloneable.Clone above
        /// routes here.
        /// </summary>
        public new PrimitiveType Clone()
        {
            __ImplPrimitiveType result = new __ImplPrimitiveType();

            result.Name = Name;
            __ImplElement.CloneProperties(this, result);
            __ImplNamespace.CloneProperties(this, result);

            return result;
        }
    }
}
