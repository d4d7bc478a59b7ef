/*
 * A value specification that refers to an event element and carries a first-time flag. Deleting
 * the event clears the reference. Serialization writes each field only when it differs from its
 * default: the flag when false, the event when set.
 */
using System;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
/// <summary>
/// Time value of the referenced event; FirstTime starts true.
/// </summary>
internal class __ImplTimeExpression : __ImplValueSpecification, TimeExpression
{
    private NamedElement _event;
    private bool _firstTime;

    #region Constructors
    internal __ImplTimeExpression()
        : base()
    {
        _firstTime = true;
    }
    #endregion

    #region Properties
    public NamedElement Event
    {
        get
        {
            return _event;
        }
        set
        {
            _event = value;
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

    protected override void DeleteAllReferencesToOnly(object element)
    {
        base.DeleteAllReferencesToOnly(element);
        // The event is compared by reference, so any deleted element other than the event leaves
        // it unchanged.
        if (_event == element)
        {
            _event = null;
        }
    }

    protected override void SerializeAttributes(Serializer serializer)
    {
        base.SerializeAttributes(serializer);
        // Written only when it differs from its default, true.
        if (!_firstTime)
        {
            serializer.WritePropertyValue("firstTime", _firstTime);
        }
        if (_event != null)
        {
            // The event is written as a reference, not as an owned composition.
            serializer.WriteObjectReference("event", _event);
        }
    }
}
}
