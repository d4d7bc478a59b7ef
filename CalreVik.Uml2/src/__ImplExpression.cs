/*
 * Extends an opaque expression with a symbol and an operand set. Operands are owned elements and
 * are serialized as nested ValueSpecification compositions after the base class's own
 * compositions.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
internal class __ImplExpression : __ImplOpaqueExpression, Expression
{
    private MixedSet _operand;
    private string _symbol;

    #region Constructors
    internal __ImplExpression()
        : base()
    {
        _operand = Create.MixedSet();
        // The set is attached at construction, so every operand added later is also seen through
        // OwnedElement without any emptiness handler.
        OwnedElement.AddSubcollection(_operand);
    }
    #endregion

    #region Properties
    public MixedSet Operand
    {
        get
        {
            return _operand;
        }
    }
    public string Symbol
    {
        get
        {
            return _symbol;
        }
        set
        {
            _symbol = value;
        }
    }
    #endregion
    internal static void  CloneProperties(Expression original, Expression clone)
    {
        throw new NotImplementedException();
    }

    protected override void SerializeAttributes(Serializer serializer)
    {
        base.SerializeAttributes(serializer);
        // A null symbol is left out, and the base attributes such as body and language are written
        // before it.
        if (_symbol != null)
        {
            serializer.WritePropertyValue("symbol", _symbol);
        }
    }

    protected override void SerializeCompositions(Serializer serializer)
    {
        base.SerializeCompositions(serializer);
        if (_operand != null)
        {
            serializer.SerializeCollection(_operand, "operand", "ValueSpecification", true);
        }
    }
}
}
