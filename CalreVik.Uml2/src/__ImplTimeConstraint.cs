namespace CalreVik.Uml2
{
/// <summary>
/// Interval constraint whose specification is a time interval. The specification is kept in the
/// base IntervalConstraint field, so every view of it agrees.
/// </summary>
internal class __ImplTimeConstraint : __ImplIntervalConstraint, TimeConstraint
{
    #region Constructors
    internal __ImplTimeConstraint()
        : base()
    {
    }
    #endregion

    #region TimeConstraint.Specification
    /// <summary>
    /// The cast throws InvalidCastException when the specification set through another view is not
    /// a TimeInterval.
    /// </summary>
    public new TimeInterval Specification
    {
        get
        {
            return (TimeInterval)base.Specification;
        }
        set
        {
            base.Specification = value;
        }
    }
    #endregion
}
}
