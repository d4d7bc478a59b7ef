/*
 * Renders a C# enum declaration from the embedded Enumeration.txt template, adding an optional
 * underlying type and a literal list to the placeholders Classifier fills. The static constructor
 * extends Classifier's placeholder list before any instance passes it to the base constructor.
 * SetPlaceHoldersValues fills the shared placeholders first, then its own.
 */
using System;
using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    public class Enumeration : Classifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Enumeration"/> class.
        /// </summary>
        public Enumeration()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Enumeration"/> class.
        /// </summary>
        /// <param name="relatedModelElement">
        /// An element of the model being transformed associated to the current template.
        /// </param>
        public Enumeration(object relatedModelElement)
            : base("Enumeration.txt", Assembly.GetExecutingAssembly(), _PHs, relatedModelElement)
        {
            // Literals are joined by a comma and a newline, so "Red" and "Green" give "Red," with
            // "Green" on the next line.
            _literals = new ObjectCollection("," + Environment.NewLine);
            _literals.Tabs = 2;
            _literals.FirstLineTabs = 0;
        }

        private static string _baseTypePH = "$BaseType!";
        private static string _literalsPH = "$Literals*";

        private static string[] _PHs;
        
        private string _baseType;
        private ObjectCollection _literals;

        /// <summary>
        /// The static field initializers run before this body, so both new placeholder names are
        /// already set when they are appended after the inherited ones.
        /// </summary>
        static Enumeration()
        {
            int length = Classifier._PHs.Length;
            _PHs = new string[length + 2];
            Array.Copy(Classifier._PHs, _PHs, length);
            _PHs[length++] = _baseTypePH;
            _PHs[length++] = _literalsPH;
        }

        public string BaseType
        {
            get { return _baseType; }
            set { _baseType = value; }
        }

        protected override bool HasBaseTypeOrInterface
        {
            get { return _baseType != null && _baseType != ""; }
        }

        public ObjectCollection Literals
        {
            get { return _literals; }
        }

        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();
            // The text carries its own separator: "byte" gives " : byte", while null or empty
            // gives nothing.
            base[_baseTypePH] = (_baseType != null && _baseType != "") ?  " : " + _baseType : "";
            base[_literalsPH] = _literals.ToString();
        }
    }
}
