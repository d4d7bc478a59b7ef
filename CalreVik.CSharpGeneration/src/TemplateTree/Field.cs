using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Represents a field.
    /// </summary>
    public class Field : TypedElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Field"/> class.
        /// </summary>
        public Field()
            : base("Field.txt", Assembly.GetExecutingAssembly(), _PHs)
        {
            // Fields default to private, unlike classifiers, which default to unspecified.
            _visibility = VisibilityKind.@private;
        }

        private static string _visibilityPH = "$Visibility!";
        /// <summary>
        /// Comment, name, static and type come from TypedElement, which fills them in the base
        /// call.
        /// </summary>
        private static string[] _PHs = { _commentPH, _namePH, _staticPH, _typePH, _visibilityPH };

        private VisibilityKind _visibility;
        
        /// <summary>
        /// Gets or sets the visibility of the field.
        /// </summary>
        public VisibilityKind Visibility
        {
            get { return _visibility; }
            set { _visibility = value; }
        }

        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();
            // Unspecified renders its enum name literally, since no check mirrors the classifier
            // handling.
            base[_visibilityPH] = _visibility.ToString();
        }
    }
}
