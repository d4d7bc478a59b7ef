using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// An abstract-style property signature listing only accessor keywords.
    /// </summary>
    public class PropertyDeclaration : TypedElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDeclaration"/> class.
        /// </summary>
        public PropertyDeclaration()
            : base("PropertyDeclaration.txt", Assembly.GetExecutingAssembly(), _PHs)
        {
        }

        private static string _getPH = "$Get!";
        private static string _setPH = "$Set!";

        private static string[] _PHs = { _commentPH, _getPH, _namePH, _setPH, _staticPH, _typePH };

        /// <summary>
        /// Both accessors are emitted by default, giving " get; set;".
        /// </summary>
        private bool _hasGet = true;
        private bool _hasSet = true;

        public bool HasGet
        {
            get { return _hasGet; }
            set { _hasGet = value;  }
        }

        public bool HasSet
        {
            get { return _hasSet; }
            set { _hasSet = value; }
        }

        /// <summary>
        /// The leading space in each accessor keeps the two accessors separated in the output.
        /// </summary>
        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();

            base[_getPH] = _hasGet ? " get;" : string.Empty;
            base[_setPH] = _hasSet ? " set;" : string.Empty;
            // No visibility precedes it here, so static leads the line with a trailing space.
            base[_staticPH] = _isStatic ? "static " : string.Empty;
        }
    }
}
