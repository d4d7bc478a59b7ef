/*
 * Gives an enumeration an OwnedLiteral set that is built lazily, joins OwnedMember while it holds
 * literals and leaves it when it empties; those literals are serialized as nested
 * EnumerationLiteral compositions.
 */
using System;
using CalreVik.Uml2.Serialization;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
internal class __ImplEnumeration : __ImplDataType, Enumeration
{
    private MixedSet _ownedLiteral;

    #region Constructors
    internal __ImplEnumeration()
        : base()
    {
    }
    #endregion

    #region Properties
    public MixedSet OwnedLiteral
    {
        get
        {
            // The set is created on first read, so the field can still be null, and
            // SerializeCompositions checks for that before writing.
            if (_ownedLiteral == null)
            {
                _ownedLiteral = Create.MixedSet();
                _ownedLiteral.EmptinessChanged += OwnedLiteralECH;
            }
            return _ownedLiteral;
        }
    }
    #endregion
    internal static void  CloneProperties(Enumeration original, Enumeration clone)
    {
        throw new NotImplementedException();
    }
    /// <summary>
    /// Handler for OwnedLiteral's EmptinessChanged event: an emptied set is removed from
    /// OwnedMember and a set that gains contents is added back.
    /// </summary>
    private void OwnedLiteralECH(Collection col, bool isEmpty)
    {
        if (isEmpty)
        {
            OwnedMember.RemoveSubcollection(_ownedLiteral);
        }
        else
        {
            OwnedMember.AddSubcollection(_ownedLiteral);
        }
    }
    protected override void  SerializeCompositions(Serializer serializer)
    {
        base.SerializeCompositions(serializer);
        if (_ownedLiteral != null)
        {
            serializer.SerializeCollection(_ownedLiteral, "ownedLiteral", "EnumerationLiteral", true);
        }
    }
}
}
