/*
 * Narrows a constraint's specification to an Interval, and the general Constraint.Specification
 * view forwards to the typed property.
 */
using System;

namespace CalreVik.Uml2
{
internal class __ImplIntervalConstraint : __ImplConstraint, IntervalConstraint
{
    private Interval _specification;

    #region Constructors
    internal __ImplIntervalConstraint()
        : base()
    {
    }
    #endregion

    #region Constraint.Specification
    ValueSpecification Constraint.Specification
    {
        // Forwarding through the IntervalConstraint interface keeps a single field behind both
        // views. The setter's cast throws InvalidCastException for a non-Interval value, while
        // null passes through.
        get { return ((IntervalConstraint)this).Specification; }
        set { ((IntervalConstraint)this).Specification = (Interval)value; }
    }
    #endregion

    #region IntervalConstraint.Specification
    public Interval Specification
    {
        get
        {
            return _specification;
        }
        set
        {
            _specification = value;
        }
    }
    #endregion

    internal static void  CloneProperties(IntervalConstraint original, IntervalConstraint clone)
    {
        throw new NotImplementedException();
    }

}
}
