/*
 * Execution environment that inherits all of its state and behavior from its base node class and
 * adds no fields of its own.
 */
using System;

namespace CalreVik.Uml2
{
internal class __ImplExecutionEnvironment : __ImplNode, ExecutionEnvironment
{
    #region Constructors
    internal __ImplExecutionEnvironment()
        : base()
    {
    }
    #endregion
    internal static void  CloneProperties(ExecutionEnvironment original, ExecutionEnvironment clone)
    {
        throw new NotImplementedException();
    }
}
}
