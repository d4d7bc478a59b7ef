/*
 * Gives named elements a type reference. The reference is copied on clone, cleared when that type
 * is deleted, and written as a serialized reference when it is set.
 */
using System;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
internal abstract class __ImplTypedElement : __ImplNamedElement, TypedElement
{
    private Type _type;

    #region Consructors
    protected __ImplTypedElement() : base()
    {
    }
    #endregion
    #region Properties
    public Type Type
    {
        get
        {
            return _type;
        }
        set
        {
            _type = value;
        }
    }
    #endregion
    internal static void  CloneProperties(TypedElement original, TypedElement clone)
    {
        // After this assignment the clone points at the same type as the original.
        clone.Type = original.Type;
    }
    protected override void  DeleteAllReferencesToOnly(object element)
    {
        base.DeleteAllReferencesToOnly(element);
        // The type is cleared only when it is the deleted element itself.
        if (_type == element)
        {
            _type = null;
        }
    }
    protected override void SerializeAttributes(Serializer serializer)
    {
        base.SerializeAttributes(serializer);
        if (_type != null)
        {
            serializer.WriteObjectReference("type", _type);
        }
    }
}
}
