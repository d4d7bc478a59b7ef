/*
 * Holds an interval's lower and upper bounds as general value specifications; the setters only
 * store each reference and do not change the bound's owner.
 */
using System;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
internal class __ImplInterval : __ImplValueSpecification, Interval
{
    private ValueSpecification _max;
    private ValueSpecification _min;

    #region Constructors
    internal __ImplInterval()
        : base()
    {
    }
    #endregion

    #region Properties
    public ValueSpecification Max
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
    public ValueSpecification Min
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
    internal static void  CloneProperties(Interval original, Interval clone)
    {
        throw new NotImplementedException();
    }

}
}
