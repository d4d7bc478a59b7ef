using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Represents the base public type for all C# class declarations, struct declarations and interface declarations.
    /// </summary>
    public abstract class Classifier : TraceableTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Classifier"/> class.
        /// </summary>
        /// <param name="resourceName">Template resource name.</param>
        /// <param name="resourceOwner">Resource owner.</param>
        /// <param name="placeHolders">The place holders of all descendants.</param>
        /// <param name="relatedModelElement">
        /// An element of the model being transformed associated to the current template.
        /// </param>
        protected Classifier(string resourceName, Assembly resourceOwner, string[] placeHolders, object relatedModelElement)
            : base(resourceName, resourceOwner, placeHolders, relatedModelElement)
        {
            // Unspecified emits no visibility keyword, so the declaration takes the C# default.
            _visibility = VisibilityKind.unspecified;
        }

        private static string _attributesPH = "$Attributes*";
        private static string _baseListColonPH = "$BaseListColon!";
        private static string _closeNsCurlyBracePH = "$CloseNsCurlyBrace!";
        private static string _commentPH = "$Comment!";
        protected static string _modifiersPH = "$Modifiers!";
        private static string _namePH = "$Name!";
        private static string _namespacePH = "$Namespace!";
        private static string _openNsCurlyBracePH = "$OpenNsCurlyBrace!";
        private static string _visibilityPH = "$Visibility!";

        /// <summary>
        /// The shared placeholder list. Subclasses copy it in their static constructors and append
        /// their own, so a name added here reaches every subclass.
        /// </summary>
        protected static string[] _PHs = {
           _attributesPH,
           _baseListColonPH,
           _closeNsCurlyBracePH,
           _commentPH,
           _modifiersPH,
           _namePH,
           _namespacePH,
           _openNsCurlyBracePH,
           _visibilityPH
        };
        
        private TemplateCollection _attributes;
        private Comment _comment;
        private string _name;
        private string _namespace;
        private VisibilityKind _visibility;

        public Comment Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Namespace
        {
            get { return _namespace; }
            set { _namespace = value; }
        }

        protected abstract bool HasBaseTypeOrInterface { get; }

        public VisibilityKind Visibility
        {
            get { return _visibility; }
            set { _visibility = value; }
        }

        #region Template Members

        protected override void SetPlaceHoldersValues()
        {
            base[_commentPH] = _comment == null ? "" : _comment.ToString();
            base[_namePH] = _name;
            // A null or empty namespace yields null, with no keyword and no braces.
            base[_namespacePH] = _namespace != null && _namespace != string.Empty ? "namespace " + _namespace : null;
            // Each subclass decides whether a colon is emitted, because only it knows its base
            // list.
            base[_baseListColonPH] = HasBaseTypeOrInterface ? ":" : "";
            // The braces are only set when a namespace is present. Otherwise they keep whatever
            // the template base holds.
            if (_namespace != null && _namespace != string.Empty)
            {
                base[_openNsCurlyBracePH] = "{";
                base[_closeNsCurlyBracePH] = "}";
            }
            // The trailing space separates the keyword from what follows, so the unspecified case
            // must add nothing.
            base[_visibilityPH] = _visibility == VisibilityKind.unspecified ? string.Empty : _visibility.ToString() + " ";
        }

        #endregion
    }
}
