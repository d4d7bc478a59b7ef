/*
 * Records which expansion region an expansion node serves as input to and which it serves as
 * output from.
 */
using System;

namespace CalreVik.Uml2
{
internal class __ImplExpansionNode : __ImplObjectNode, ExpansionNode
{
    private ExpansionRegion _regionAsInput;
    private ExpansionRegion _regionAsOutput;

    #region Constructors
    internal __ImplExpansionNode()
        : base()
    {
    }
    #endregion


    #region Properties
    public ExpansionRegion RegionAsInput
    {
        get
        {
            return _regionAsInput;
        }
        set
        {
            // Only the reference is stored; this setter does not add the node to the region's
            // InputElement set, so that set is updated separately.
            _regionAsInput = value;
        }
    }
    public ExpansionRegion RegionAsOutput
    {
        get
        {
            return _regionAsOutput;
        }
        set
        {
            _regionAsOutput = value;
        }
    }
    #endregion
    internal static void  CloneProperties(ExpansionNode original, ExpansionNode clone)
    {
        throw new NotImplementedException();
    }
}
}
