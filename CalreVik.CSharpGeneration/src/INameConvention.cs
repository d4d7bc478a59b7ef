namespace CalreVik.CSharpGeneration
{
    /// <summary>
    /// Defines a contract that a name convention must satisfy.
    /// </summary>
    public interface INameConvention
    {
        /// <summary>
        /// Gets the name of a class or a struct generated with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Class name.</returns>
        string ClassName(string name);

        /// <summary>
        /// Gets the name of an enumeration literal with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Enumeration literal name.</returns>
        string EnumerationLiteral(string name);

        /// <summary>
        /// Gets the name of an enumeration with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Enumeration name.</returns>
        string EnumerationName(string name);

        /// <summary>
        /// Gets the name of an interface with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Interface name.</returns>
        string InterfaceName(string name);

        /// <summary>
        /// Gets the name of a method with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Method name.</returns>
        string MethodName(string name);

        /// <summary>
        /// Gets the name of a namespace with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Namespace name.</returns>
        string NamespaceName(string name);

        /// <summary>
        /// Gets the name of a parameter with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Parameter name.</returns>
        string ParameterName(string name);

        /// <summary>
        /// Gets the name of a private field with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Private field name.</returns>
        string PrivateFieldName(string name);

        /// <summary>
        /// Gets the name of a property with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Property name.</returns>
        string PropertyName(string name);

        /// <summary>
        /// Gets the name of a public field with the specified name.
        /// </summary>
        /// <param name="name">Original element name.</param>
        /// <returns>Public field name.</returns>
        string PublicFieldName(string name);
    }
}
