namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Element usable as a template parameter; owning parameter owns it, the plain parameter only
    /// references it.
    /// </summary>
    public interface ParameterableElement : Element {
        TemplateParameter OwningParameter { get; set; }
        TemplateParameter TemplateParameter { get; set; }
    } // end of ParameterableElement
} // end of CalreVik.Uml2
