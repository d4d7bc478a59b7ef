namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Template parameter whose parametered element is a connectable element.
    /// </summary>
    public interface ConnectableElementTemplateParameter : TemplateParameter, Element {
    } // end of ConnectableElementTemplateParameter
} // end of CalreVik.Uml2
