/*
 * Holds one event occurrence's links: a covered lifeline, send and receive messages, and four sets
 * for execution starts, finishes and ordering before and after. The four sets are created in the
 * constructor and exposed only through getters, so callers change their contents in place. The
 * lifeline and messages are plain fields that setters overwrite. The set-typed
 * InteractionFragment.Covered is rebuilt from the single lifeline on each read.
 */
using System;
using CalreVik.Uml2.Serialization;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
/// <summary>
/// Interaction occurrence whose execution and ordering sets are created empty at construction.
/// </summary>
internal class __ImplEventOccurrence : __ImplInteractionFragment, EventOccurrence
{
    private Lifeline _covered;
    private MixedSet _finishExec;
    private Message _receiveMessage;
    private Message _sendMessage;
    private MixedSet _startExec;
    private MixedSet _toAfter;
    private MixedSet _toBefore;

    #region Constructors
    internal __ImplEventOccurrence()
        : base()
    {
        // Creating the sets here keeps FinishExec, StartExec, ToAfter and ToBefore from ever
        // returning null, since none of them has a setter.
        _startExec = Create.MixedSet();
        _finishExec = Create.MixedSet();
        _toAfter = Create.MixedSet();
        _toBefore = Create.MixedSet();
    }
    #endregion

    #region InteractionFragment.Covered
    /// <summary>
    /// The interface form of Covered holds the Lifeline-typed Covered, or nothing when it is null.
    /// </summary>
    MixedSet InteractionFragment.Covered
    {
        get
        {
            // A new set is built on each read, so adding to or removing from it leaves _covered
            // unchanged; to change it, set the Lifeline-typed Covered instead.
            MixedSet covered = Create.MixedSet();
            if (_covered != null)
                covered.Add(_covered);
            return covered;
        }
    }
    #endregion


    #region EventOccurrence.ReceiveMessage
    public Message ReceiveMessage
    {
        get
        {
            return _receiveMessage;
        }
        set
        {
            // Plain assignment with no other update; assigning null clears the message.
            _receiveMessage = value;
        }
    }
    #endregion

    #region EventOccurrence.SendMessage
    public Message SendMessage
    {
        get
        {
            return _sendMessage;
        }
        set
        {
            _sendMessage = value;
        }
    }
    #endregion

    #region EventOccurrence.Covered
    /// <summary>
    /// Single lifeline, separate from the set-typed InteractionFragment.Covered.
    /// </summary>
    public Lifeline Covered
    {
        get
        {
            return _covered;
        }
        set
        {
            _covered = value;
        }
    }
    #endregion

    #region EventOccurrence.FinishExec
    public MixedSet FinishExec
    {
        get
        {
            return _finishExec;
        }
    }
    #endregion

    #region EventOccurrence.StartExec
    public MixedSet StartExec
    {
        get
        {
            return _startExec;
        }
    }
    #endregion

    #region EventOccurrence.ToAfter
    public MixedSet ToAfter
    {
        get
        {
            return _toAfter;
        }
    }
    #endregion

    #region EventOccurrence.ToBefore
    public MixedSet ToBefore
    {
        get
        {
            return _toBefore;
        }
    }
    #endregion
    internal static void  CloneProperties(EventOccurrence original, EventOccurrence clone)
    {
        throw new NotImplementedException();
    }
}
}
