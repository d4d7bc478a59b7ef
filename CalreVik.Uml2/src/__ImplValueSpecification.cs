/*
 * Abstract base for value specifications that adds owning and template parameters and default
 * value queries. The value accessors throw NotSupportedException, and IsComputable and IsNull
 * return false, unless a subclass overrides them.
 */
using System;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
internal abstract class __ImplValueSpecification : __ImplTypedElement, ValueSpecification
{
    private TemplateParameter _owningParameter;
    private TemplateParameter _templateParameter;

    #region Constructors
    internal __ImplValueSpecification()
        : base()
    {
    }
    #endregion

    #region Properties
    public TemplateParameter OwningParameter
    {
        get
        {
            return _owningParameter;
        }
        set
        {
            // Setting the owning parameter also sets the owner, so the two match and null clears
            // both.
            _owner = value;
            _owningParameter = value;
        }
    }
    public TemplateParameter TemplateParameter
    {
        get
        {
            return _templateParameter;
        }
        set
        {
            _templateParameter = value;
        }
    }
    #endregion

    #region Operations
    public virtual bool BooleanValue()
    {
        throw new NotSupportedException();
    }

    public virtual int IntegerValue()
    {
        throw new NotSupportedException();
    }

    public virtual bool IsComputable()
    {
        return false;
    }

    public virtual bool IsNull()
    {
        return false;
    }

    protected override void SetOwner(Element owner)
    {
        // Any owner assignment through SetOwner fails with AmbiguousOwnerException, so in this
        // class ownership is set only through OwningParameter.
        throw new AmbiguousOwnerException();
    }

    public virtual string StringValue()
    {
        throw new NotSupportedException();
    }

    public virtual UnlimitedNatural UnlimitedValue()
    {
        throw new NotSupportedException();
    }
    #endregion

    internal static void  CloneProperties(ValueSpecification original, ValueSpecification clone)
    {
        throw new NotImplementedException();
    }
}
}
