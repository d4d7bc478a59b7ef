using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// A method signature without a body, e.g. for interface members.
    /// </summary>
    public class MethodDeclaration : MethodSignature
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodDeclaration"/> class.
        /// </summary>
        /// <param name="showVisibility">
        /// true if the declared visibility of the instance is to be
        /// shown at the beginning of the method declaration; otherwise, false.
        /// </param>
        public MethodDeclaration(bool showVisibility)
            : base("MethodDeclaration.txt", Assembly.GetExecutingAssembly(), _PHs)
        {
            _visibility = VisibilityKind.unspecified;
            // When false, visibility is never written even if set, which interface members
            // require.
            _showVisibility = showVisibility;
        }

        private static string _visibilityPH = "$Visibility!";
        /// <summary>
        /// The signature placeholders come from MethodSignature and TypedElement.
        /// </summary>
        private static string[] _PHs = { _commentPH, _namePH, _parametersPH, _returnTypePH , _staticPH , _typePH, _visibilityPH };

        private bool _showVisibility;
        private VisibilityKind _visibility;
        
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
            base[_visibilityPH] = _showVisibility && _visibility != VisibilityKind.unspecified ?
                _visibility.ToString() + " " : string.Empty;
        }
    }
}
