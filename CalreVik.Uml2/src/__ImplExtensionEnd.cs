using System;
using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{

    ///    An extension end is used to tie an extension to a stereotype when extending
    ///    a metaclass via a profile.  The default values for the extension end's
    ///    multiplicity are specific to its usage in a profile.

    internal class __ImplExtensionEnd :
        __ImplProperty, ExtensionEnd
    {
        internal __ImplExtensionEnd()
        {
        }

        // Type
        private Stereotype _type;
        /// <summary>
        /// Explicit interface property, so a value set through TypedElement is cast to Stereotype.
        /// Anything else throws InvalidCastException.
        /// </summary>
        Type TypedElement.Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = (Stereotype)value;
            }
        }
        /// <summary>
        /// Hides the inherited Type. The base _type and its serializer never see this value.
        /// </summary>
        public Stereotype Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
    }
}
