namespace CalreVik.Uml2
{
    /// <summary>
    /// Write-structural-feature action that also refers to the time expression giving the current
    /// time.
    /// </summary>
    internal class __ImplTimeObservationAction : __ImplWriteStructuralFeatureAction, TimeObservationAction
    {
        TimeExpression _now;
        internal __ImplTimeObservationAction() { }
        public TimeExpression Now
        {
            get
            {
                return this._now;
            }
            set
            {
                this._now = value;
            }
        }
    }
}
