namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Named element that deployments can place on a deployment target.
    /// </summary>
    public interface DeployedArtifact : NamedElement, TemplateableElement, Element {
    } // end of DeployedArtifact
} // end of CalreVik.Uml2
