namespace CalreVik.CSharpGeneration
{
    /// <summary>
    /// Provides a way to get element names according to a convention.
    /// </summary>
    public sealed class NameConvention
    {
        /// <summary>
        /// Forbids the creation of instances of the <see cref="NameConvention"/> class.
        /// </summary>
        private NameConvention()
        {
        }

        /// <summary>
        /// A convention to use to get element names.
        /// </summary>
        public static INameConvention Current = new DefaultNameConvention();

        /// <summary>
        /// Uppercases the first character. A null name throws on the Length access.
        /// </summary>
        public static string ToPascalCase(string name)
        {
            switch (name.Length)
            {
                case 0:
                    return name;
                case 1:
                    return name.ToUpper();
                // A two-character word keeps its second character's case ("iD" stays "ID"), unlike
                // longer words.
                case 2:
                    return name[0].ToString().ToUpper() + name[1];
                default:
                    // Longer words lose inner capitals: "XMLData" becomes "Xmldata".
                    return name[0].ToString().ToUpper() + name.Substring(1).ToLower();
            }
        }
    }
}
