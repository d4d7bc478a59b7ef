namespace CalreVik.Uml2
{
/// <summary>
/// Interval whose bounds are time expressions. The bounds are kept in the base Interval fields, so
/// the Interval and TimeInterval views always agree.
/// </summary>
internal class __ImplTimeInterval : __ImplInterval, TimeInterval
{
    #region Constructors
    internal __ImplTimeInterval()
        : base()
    {
    }
    #endregion

    #region TimeInterval.Max
    /// <summary>
    /// The casts throw InvalidCastException when a bound set through the Interval view is not a
    /// TimeExpression.
    /// </summary>
    public new TimeExpression Max
    {
        get
        {
            return (TimeExpression)base.Max;
        }
        set
        {
            base.Max = value;
        }
    }
    #endregion
    #region TimeInterval.Min
    public new TimeExpression Min
    {
        get
        {
            return (TimeExpression)base.Min;
        }
        set
        {
            base.Min = value;
        }
    }
    #endregion
}
}
