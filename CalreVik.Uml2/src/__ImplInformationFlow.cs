using Uml = CalreVik.Uml2;
using CalreVik.Mof2.Collections;
namespace CalreVik.Uml2
{
    ///    An information flow is an ability of one or more sources to transport
    ///    InformationItems to one or more targets.
    internal class __ImplInformationFlow :
        __ImplDirectedRelationship, InformationFlow
    {
        /// <summary>
        /// Both sets are created up front and are never null. Neither is registered in Source or
        /// Target, nor written by this class.
        /// </summary>
        internal __ImplInformationFlow()
        {
            _realization = Create.MixedSet();
            _conveyed = Create.MixedSet();
        }

        // Conveyed
        private MixedSet _conveyed;
        public MixedSet Conveyed
        {
            get
            {
                return _conveyed;
            }
        }

        // Realization
        private MixedSet _realization;
        public MixedSet Realization
        {
            get
            {
                return _realization;
            }
        }
    }
}
