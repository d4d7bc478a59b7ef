/*
 * Extends a structured activity node with an expansion mode and the sets of input and output
 * expansion nodes.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
internal class __ImplExpansionRegion : __ImplStructuredActivityNode, ExpansionRegion
{
    private MixedSet _inputElement;
    private ExpansionKind _mode;
    private MixedSet _outputElement;

    #region Constructors
    internal __ImplExpansionRegion()
        : base()
    {
        // Both sets are built eagerly and have no setters, so callers always get a non-null set
        // and edit it in place; this constructor attaches neither set to OwnedElement or any other
        // collection.
        _outputElement = Create.MixedSet();
        _inputElement = Create.MixedSet();
    }
    #endregion

    #region Properties
    public MixedSet InputElement
    {
        get
        {
            return _inputElement;
        }
    }
    public ExpansionKind Mode
    {
        get
        {
            return _mode;
        }
        set
        {
            _mode = value;
        }
    }
    public MixedSet OutputElement
    {
        get
        {
            return _outputElement;
        }
    }
    #endregion
    internal static void  CloneProperties(ExpansionRegion original, ExpansionRegion clone)
    {
        throw new NotImplementedException();
    }

}
}
