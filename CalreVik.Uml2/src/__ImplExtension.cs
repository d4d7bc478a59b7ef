/*
 * Specializes an association for extensions with a required flag, the extended metaclass and one
 * typed owned end. The association's general OwnedEnd set is derived from that single end on each
 * read.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
internal class __ImplExtension : __ImplAssociation, Extension
{
    private bool _isRequired;
    private Class _metaclass;
    private ExtensionEnd _ownedEnd;

    #region Constructors
    internal __ImplExtension()
        : base()
    {
    }
    #endregion

    #region Association.OwnedEnd
    /// <summary>
    /// The interface form of OwnedEnd holds the typed OwnedEnd, the single ExtensionEnd, or
    /// nothing when it is null.
    /// </summary>
    MixedSet Association.OwnedEnd
    {
        get
        {
            // Each read builds a new set that holds the end, or an empty set when the end is null.
            // Adding to the returned set therefore does not change OwnedEnd, which only the typed
            // setter assigns.
            MixedSet ownedEnd = Create.MixedSet();
            if (_ownedEnd != null)
                ownedEnd.Add(_ownedEnd);
            return ownedEnd;
        }
    }
    #endregion

    #region Properties
    public bool IsRequired
    {
        get
        {
            return _isRequired;
        }
        set
        {
            _isRequired = value;
        }
    }
    public Class Metaclass
    {
        get
        {
            return _metaclass;
        }
        set
        {
            _metaclass = value;
        }
    }
    public ExtensionEnd OwnedEnd
    {
        get
        {
            return _ownedEnd;
        }
        set
        {
            _ownedEnd = value;
        }
    }
    #endregion
    internal static void  CloneProperties(Extension original, Extension clone)
    {
        throw new NotImplementedException();
    }
}
}
