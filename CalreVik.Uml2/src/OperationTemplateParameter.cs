namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Template parameter whose parametered element is an operation.
    /// </summary>
    public interface OperationTemplateParameter : TemplateParameter, Element {
    } // end of OperationTemplateParameter
} // end of CalreVik.Uml2
