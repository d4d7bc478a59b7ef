/*
 * Structural feature action that adds no state or behavior of its own.
 */
namespace CalreVik.Uml2
{
    internal class __ImplClearStructuralFeatureAction : __ImplStructuralFeatureAction, ClearStructuralFeatureAction
    {
        internal __ImplClearStructuralFeatureAction() { }
    }
}
