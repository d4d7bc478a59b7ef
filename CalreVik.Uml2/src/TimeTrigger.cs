namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Fires at time When, either relative to entry or absolute.
    /// </summary>
    public interface TimeTrigger : Trigger, Element {
        bool IsRelative { get; set; }
        ValueSpecification When { get; set; }
    } // end of TimeTrigger
} // end of CalreVik.Uml2
