using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// A method with a body.
    /// </summary>
    public class MethodDefinition : MethodSignature
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodDefinition"/> class.
        /// </summary>
        public MethodDefinition()
            : base("MethodDefinition.txt", Assembly.GetExecutingAssembly(), _PHs)
        {
        }

        private static string _bodyPH = "$Body!";
        private static string _visibilityPH = "$Visibility!";

        private static string[] _PHs = {
        _bodyPH, _commentPH, _namePH, _parametersPH, _returnTypePH , _staticPH , _typePH, _visibilityPH };

        private string _body;
        private VisibilityKind _visibility;

        /// <summary>
        /// Gets or sets the body of the method.
        /// </summary>
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        /// <summary>
        /// Gets or sets the visibility of the method.
        /// </summary>
        public VisibilityKind Visibility
        {
            get { return _visibility; }
            set { _visibility = value; }
        }
        
        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();
            base[_bodyPH] = _body;
            // Unlike a declaration, visibility is always written when it is specified.
            base[_visibilityPH] = _visibility != VisibilityKind.unspecified ? 
                _visibility.ToString() + " " : string.Empty;
        }
    }
}
