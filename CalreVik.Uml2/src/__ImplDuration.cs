/*
 * Holds a duration value specification's Event set and its FirstTime flag.
 */
using System;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
internal class __ImplDuration : __ImplValueSpecification, Duration
{
    private MixedSet _event;
    private bool _firstTime;

    #region Constructors
    internal __ImplDuration()
        : base()
    {
        // FirstTime starts true for each new instance, and callers change it through the setter.
        _firstTime = true;
        // Event is built eagerly and has no setter, so its getter never returns null and its
        // contents are edited in place.
        _event = Create.MixedSet();
    }
    #endregion

    #region Properties
    public MixedSet Event
    {
        get
        {
            return _event;
        }
    }
    public bool FirstTime
    {
        get
        {
            return _firstTime;
        }
        set
        {
            _firstTime = value;
        }
    }
    #endregion

    internal static void  CloneProperties(Duration original, Duration clone)
    {
        throw new NotImplementedException();
    }
}
}
