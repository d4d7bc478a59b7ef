using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Renders a single parameter from an inline template rather than a resource file.
    /// </summary>
    public class Parameter : Template
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Parameter"/> class.
        /// </summary>
        public Parameter()
            : base(TemplateSource.Text, _template, _PHs)
        {
            // Unspecified emits no direction keyword, not "in".
            _direction = ParameterDirectionKind.unspecified;
        }

        protected static string _directionPH = "$Direction!";
        protected static string _namePH = "$Name!";
        protected static string _typePH = "$Type!";
        /// <summary>
        /// Gives "ref int count" when a direction is set and "int count" otherwise. The direction
        /// value carries its own trailing space.
        /// </summary>
        private static string _template = _directionPH + _typePH + " " + _namePH;

        private static string[] _PHs = { _directionPH, _namePH, _typePH };

        protected ParameterDirectionKind _direction;
        protected string _name;
        protected string _type;
        
        /// <summary>
        /// Gets or sets the direction of the parameter.
        /// </summary>
        public ParameterDirectionKind Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// Gets or sets the name of the parameter.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the type of the parameter.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();
            // The enum names match the C# keywords, so ToString yields "out" or "ref".
            base[_directionPH] = _direction != ParameterDirectionKind.unspecified ? _direction.ToString() + " " : string.Empty; 
            base[_namePH] = _name;
            base[_typePH] = _type;
        }
    }
}
