namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Indicates the visibility of an element.
    /// </summary>
    public enum VisibilityKind
    {
        /// <summary>
        /// The element is internal.
        /// </summary>
        @internal,

        /// <summary>
        /// The visibility of the element is unspecified.
        /// </summary>
        unspecified,

        /// <summary>
        /// The element is private.
        /// </summary>
        @private,

        /// <summary>
        /// The element is protected.
        /// </summary>
        @protected,

        /// <summary>
        /// The element is public.
        /// </summary>
        @public
    }
}
