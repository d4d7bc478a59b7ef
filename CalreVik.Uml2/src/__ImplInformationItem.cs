using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    ///    An information item is an abstraction of all kinds of information that can
    ///    flow.  It represents the kind of entities that can be passed via information
    ///    flows.  An information item can represent information at varying levels of
    ///    abstraction.  For example, it may represent known information, unknown 
    ///    information, or even possibly unknowable information.
    /// 
    ///    An InformationItem is a kind of Classifier and therefore describes a domain
    ///    of possible instances, which in this case are information in the most 
    ///    abstract sense.  An InformationItem may represent physical things as well
    ///    as abstractions.  
    /// 
    ///    As such information can be represented by data values as well as objects.
    internal class __ImplInformationItem :
        __ImplClassifier, InformationItem
    {
        /// <summary>
        /// The represented set is always allocated. It is not cleaned on delete and not serialized
        /// here.
        /// </summary>
        internal __ImplInformationItem()
        {
            _represented = Create.MixedSet();
        }

        // Represented
        private MixedSet _represented;
        public MixedSet Represented
        {
            get
            {
                return _represented;
            }
        }

    }
}
