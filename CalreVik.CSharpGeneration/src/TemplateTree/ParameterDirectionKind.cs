namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Defines the direction of a parameter.
    /// </summary>
    public enum ParameterDirectionKind
    {
        /// <summary>
        /// This direction kind specifies that the parameter is just a parameter of the method.
        /// </summary>
        @in,

        /// <summary>
        /// This direction kind specifies that the parameter is an output of the method.
        /// </summary>
        @out,

        /// <summary>
        /// This kind of parameters specifies that the parameter is a parameter and an output of the method.
        /// </summary>
        @ref,

        /// <summary>
        /// This kind of parameters specifies that the direction is unspecified.
        /// </summary>
        unspecified 
    }
}
