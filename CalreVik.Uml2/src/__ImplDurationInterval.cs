/*
 * Narrows an interval's bounds to Duration values kept in this class's _min and _max fields. The
 * general Interval.Min and Interval.Max views read the same fields as the typed Min and Max, so a
 * bound set through either form is seen through both.
 */
using System;

namespace CalreVik.Uml2
{
internal class __ImplDurationInterval : __ImplInterval, DurationInterval
{
    private Duration _max;
    private Duration _min;

    #region Constructors
    internal __ImplDurationInterval()
        : base()
    {
    }
    #endregion

    #region Interval.Min
    ValueSpecification Interval.Min
    {
        get { return _min; }
        // The cast throws InvalidCastException for any non-Duration value, and null is stored as
        // is.
        set { _min = (Duration)value; }
    }
    #endregion
    #region Interval.Max
    ValueSpecification Interval.Max
    {
        get { return _max; }
        set { _max = (Duration)value; }
    }
    #endregion

    #region DurationInterval.Max
    public Duration Max
    {
        get
        {
            return _max;
        }
        set
        {
            _max = value;
        }
    }
    #endregion
    #region DurationInterval.Min
    public Duration Min
    {
        get
        {
            return _min;
        }
        set
        {
            _min = value;
        }
    }
    #endregion
    internal static void  CloneProperties(DurationInterval original, DurationInterval clone)
    {
        throw new NotImplementedException();
    }

}
}
