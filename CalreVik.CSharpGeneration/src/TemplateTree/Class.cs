using System;
using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Represents a class declaration.
    /// </summary>
    public class Class : Classifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Class"/> class.
        /// </summary>
        public Class()
            : this(null)
        {            
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Class"/> class.
        /// </summary>
        /// <param name="relatedModelElement">
        /// An element of the model being transformed associated to the current template.
        /// </param>
        public Class(object relatedModelElement)
            : base("Class.txt", Assembly.GetExecutingAssembly(), _PHs, relatedModelElement)
        {
            // Members are joined with newlines and indented two tabs except the first line, which
            // the template places itself.
            _fields = new TemplateCollection(Environment.NewLine);
            _fields.Tabs = 2;
            _fields.FirstLineTabs = 0;

            _methods = new TemplateCollection(Environment.NewLine);
            _methods.Tabs = 2;
            _methods.FirstLineTabs = 0;

            _implementedInterfaces = new ObjectCollection(", ");
        }

        private static string _baseClassPH = "$BaseClass!";
        private static string _fieldsPH = "$Fields*";
        private static string _implementedInterfacesPH = "$ImplementedInterfaces*";
        private static string _methodsPH = "$Methods*";

        private static string[] _PHs;
        
        private string _baseClassName;
        private TemplateCollection _fields;
        private ObjectCollection _implementedInterfaces;
        private bool _isAbstract;
        private bool _isSealed;
        private TemplateCollection _methods;

        static Class()
        {
            // Runs after Classifier's static fields are initialised, so the copy includes the
            // shared placeholders. The length must match the four names appended below.
            int length = Classifier._PHs.Length;
            _PHs = new string[length + 4];
            Array.Copy(Classifier._PHs, _PHs, length);
            _PHs[length++] = _baseClassPH;
            _PHs[length++] = _fieldsPH;
            _PHs[length++] = _implementedInterfacesPH;
            _PHs[length++] = _methodsPH;
        }

        /// <summary>
        /// Gets or sets the base class name.
        /// </summary>
        public string BaseClassName
        {
            get { return _baseClassName; }
            set { _baseClassName = value; }
        }

        /// <summary>
        /// Defines the fields that belong to the class.
        /// </summary>
        public TemplateCollection Fields
        {
            get { return _fields; }
        }

        protected override bool HasBaseTypeOrInterface
        {
            // Either a base class or any interface makes Classifier emit the colon.
            get { return (_baseClassName != null && _baseClassName != "") || _implementedInterfaces.Count > 0; }
        }

        /// <summary>
        /// Defines the interfaces that the class implements.
        /// </summary>
        public ObjectCollection ImplementedInterfaces
        {
            get { return _implementedInterfaces; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the class is abstract.
        /// </summary>
        public bool IsAbstract
        {
            get { return _isAbstract; }
            set { _isAbstract = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the class is sealed.
        /// </summary>
        public bool IsSealed
        {
            get { return _isSealed; }
            set { _isSealed = value; }
        }

        /// <summary>
        /// Defines the methods that belong to the class.
        /// </summary>
        public TemplateCollection Methods
        {
            get { return _methods; }
        }

        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();

            // The comma is appended only when both a base class and interfaces exist: "Base" plus
            // "IA, IB" gives "Base, IA, IB".
            base[_baseClassPH] = _baseClassName + ((_baseClassName != null && _baseClassName != "") && _implementedInterfaces.Count > 0 ? ", " : "");
            base[_fieldsPH] = _fields.ToString();
            base[_implementedInterfacesPH] = _implementedInterfaces.ToString();
            string modifiers = string.Empty;
            if (_isAbstract)
            {
                // Both flags may be set together, which emits "abstract sealed ".
                modifiers = "abstract ";
            }
            if (_isSealed)
            {
                modifiers += "sealed ";
            }
            base[_methodsPH] = _methods.ToString();
            base[_modifiersPH] = modifiers;
        }
    }
}
