/*
 * Implements an operation parameter with a type, an owning operation and multiplicity. Cloning
 * builds a new instance and copies state layer by layer through each base class's CloneProperties.
 */
using System;

namespace CalreVik.Mof2.Cmof
{
    internal class __ImplParameter : __ImplMultiplicityElement, Parameter
    {
        public __ImplParameter() { }

        Type TypedElement.Type
        {
            get { return _type; }
            set { _type = value; }
        }

        Operation Parameter.Operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Copies the name, then element, multiplicity and parameter state in that order. Operation
        /// and Type are assigned as the same objects, not cloned.
        /// </summary>
        public Parameter Clone()
        {
            __ImplParameter result = new __ImplParameter();

            result.Name = Name;
            __ImplElement.CloneProperties(this, result);
            __ImplMultiplicityElement.CloneProperties(this, result);
            CloneProperties(this, result);

            return result;
        }

        internal static void CloneProperties(Parameter source, Parameter target)
        {
            target.Operation = source.Operation;
            target.Type = source.Type;
        }

        private Operation _operation;
        private Type _type;
    }
}
