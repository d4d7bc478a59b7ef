/*
 * Narrows an interval constraint's specification to a DurationInterval and exposes it through both
 * the typed property and the general Constraint interface over one field.
 */
using System;

namespace CalreVik.Uml2
{
internal class __ImplDurationConstraint : __ImplIntervalConstraint, DurationConstraint
{
    private DurationInterval _specification;
    #region Constraint.Specification
    ValueSpecification Constraint.Specification
    {
        get { return _specification; }
        // A value that is not a DurationInterval makes the cast throw InvalidCastException, while
        // null passes through and is stored.
        set { _specification = (DurationInterval)value; }
    }
    #endregion

    #region DurationConstraint.Specification
    public DurationInterval Specification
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

    internal static void  CloneProperties(DurationConstraint original, DurationConstraint clone)
    {
        throw new NotImplementedException();
    }
}
}
