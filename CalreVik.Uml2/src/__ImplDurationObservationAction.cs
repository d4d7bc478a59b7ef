/*
 * Adds a Duration reference to a structural-feature write action; the property stores and returns
 * that reference with no ownership or collection bookkeeping.
 */
using System;

namespace CalreVik.Uml2
{
    internal class __ImplDurationObservationAction : __ImplWriteStructuralFeatureAction, DurationObservationAction
    {
        private Duration _duration;

        #region Constructors
        internal __ImplDurationObservationAction()
            : base()
        {
        }
        #endregion

        #region Properties
        public Duration Duration
        {
            get
            {
                return _duration;
            }
            set
            {
                _duration = value;
            }
        }
        #endregion
        internal static void CloneProperties(DurationObservationAction original, DurationObservationAction clone)
        {
            throw new NotImplementedException();
        }
    }
}
