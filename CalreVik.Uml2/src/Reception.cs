namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Declares that a classifier handles the given signal.
    /// </summary>
    public interface Reception : BehavioralFeature, Feature, RedefinableElement, NamedElement, TemplateableElement, Element, Namespace {
        Signal Signal { get; set; }
    } // end of Reception
} // end of CalreVik.Uml2
