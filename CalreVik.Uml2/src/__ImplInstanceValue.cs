/*
 * Wraps one InstanceSpecification reference as a value specification. When another element is
 * deleted, the base clears its own references first, and then the instance is dropped if it is
 * that element.
 */
using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    /// An InstanceValue is a kind of ValueSpecification that identifies the value
    /// of an InstanceSpecification.

    internal class __ImplInstanceValue :
        __ImplValueSpecification, InstanceValue
    {
        internal __ImplInstanceValue()
        {
        }

        // Instance
        private InstanceSpecification _instance;
        public InstanceSpecification Instance
        {
            get
            {
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // A reference match only; a distinct object is never treated as the same instance.
            if (_instance == element)
                _instance = null;
        }
    }
}
