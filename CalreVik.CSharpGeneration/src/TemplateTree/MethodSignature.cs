using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Shared base for method declarations and definitions, adding a parameter list and a return
    /// type.
    /// </summary>
    public abstract class MethodSignature : TypedElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodSignature"/> class.
        /// </summary>
        /// <param name="templateFileName">The name of the template file.</param>
        /// <param name="owningAssembly">Defines the containing assembly.</param>
        /// <param name="PHs">Place holders.</param>
        protected MethodSignature(string templateFileName, Assembly owningAssembly, string[] PHs)
            : base(templateFileName, owningAssembly, PHs)
        {
            // Parameters are joined on one line with ", ".
            _parameters = new TemplateCollection(", ");
        }

        protected static string _parametersPH = "$Parameters*";
        protected static string _returnTypePH = "$ReturnType!";

        private TemplateCollection _parameters;
        private string _returnType;

        /// <summary>
        /// Defines the parameters of the method.
        /// </summary>
        public TemplateCollection Parameters
        {
            get { return _parameters; }
            // Setting null makes rendering throw on the ToString call below.
            set { _parameters = value; }
        }

        /// <summary>
        /// Gets or sets the return type of the method.
        /// </summary>
        public string ReturnType
        {
            get { return _returnType; }
            set { _returnType = value; }
        }

        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();
            // Return type and Type are separate placeholders; the templates set them side by side,
            // so whichever one is given becomes the return type.
            base[_returnTypePH] = _returnType;
            base[_parametersPH] = _parameters.ToString();
            // A method's visibility carries its own trailing space, so static comes before the
            // type with a trailing space instead of TypedElement's leading one.
            base[_staticPH] = _isStatic ? "static " : string.Empty;
        }
    }
}
