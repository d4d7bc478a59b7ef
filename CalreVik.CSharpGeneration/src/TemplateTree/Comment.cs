using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Represents a comment.
    /// </summary>
    public class Comment : Template
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Comment"/> class.
        /// </summary>
        public Comment()
            : base(TemplateSource.Text, _bodyPH, _PHs)
        {
            // Every line of the rendered comment is prefixed, so multi-line bodies become multiple
            // line comments.
            base.LineStart = "// ";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Comment"/> class.
        /// </summary>
        /// <param name="body">The body of the comment.</param>
        public Comment(string body)
            : this()
        {
            _body = body;
        }

        private static string _bodyPH = "$Body!";
        private static string[] _PHs = { _bodyPH };

        private string _body;

        /// <summary>
        /// Gets or sets the body of the comment.
        /// </summary>
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        protected override void SetPlaceHoldersValues()
        {
            // A null body is passed as-is to the template. Newlines in the body are given the
            // indentation and prefix that the template gives its own newlines.
            base[_bodyPH] = _body == null ? _body : _body.Replace("\n", "\n" + TabsString + LineStart);
        }
    }
}
