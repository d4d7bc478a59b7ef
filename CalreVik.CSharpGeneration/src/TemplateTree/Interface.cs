using System;
using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// An interface declaration whose base list is other interfaces.
    /// </summary>
    public class Interface : Classifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Interface"/> class.
        /// </summary>
        public Interface()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Interface"/> class.
        /// </summary>
        /// <param name="relatedModelElement">
        /// An element of the model being transformed associated to the current template.
        /// </param>
        public Interface(object relatedModelElement)
            : base("Interface.txt", Assembly.GetExecutingAssembly(), _PHs, relatedModelElement)
        {
            _propertyDeclarations = new TemplateCollection(Environment.NewLine);
            _propertyDeclarations.Tabs = 2;
            _propertyDeclarations.FirstLineTabs = 0;

            _methodDeclarations = new TemplateCollection(Environment.NewLine);
            _methodDeclarations.Tabs = 2;
            _methodDeclarations.FirstLineTabs = 0;

            // Inherited interfaces are joined on one line with commas, so no tab settings are
            // applied.
            _implementedInterfaces = new ObjectCollection(", ");
        }

        private static string _propertyDeclarationsPH = "$PropertyDeclarations*";
        private static string _implementedInterfacesPH = "$ImplementedInterfaces*";
        private static string _methodDeclarationsPH = "$MethodDeclarations*";
        
        private static string[] _PHs;

        private TemplateCollection _attributes;
        private TemplateCollection _propertyDeclarations;
        private ObjectCollection _implementedInterfaces;
        private TemplateCollection _methodDeclarations;

        static Interface()
        {
            int length = Classifier._PHs.Length;
            // Three extra slots hold the three names appended below.
            _PHs = new string[length + 3];
            Array.Copy(Classifier._PHs, _PHs, length);
            _PHs[length++] = _propertyDeclarationsPH;
            _PHs[length++] = _implementedInterfacesPH;
            _PHs[length++] = _methodDeclarationsPH;
        }

        protected override bool HasBaseTypeOrInterface
        {
            // Only inherited interfaces trigger the colon, since interfaces have no base class.
            get { return _implementedInterfaces.Count > 0; }
        }

        /// <summary>
        /// Defines the interfaces that the current one inherits from.
        /// </summary>
        public ObjectCollection ImplementedInterfaces
        {
            get { return _implementedInterfaces; }
        }

        /// <summary>
        /// Defines the methods that belong to the current interface.
        /// </summary>
        public TemplateCollection MethodDeclarations
        {
            get { return _methodDeclarations; }
        }

        /// <summary>
        /// Defines the properties that belong to the current interface.
        /// </summary>
        public TemplateCollection PropertyDeclarations
        {
            get { return _propertyDeclarations; }
        }

        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();

            base[_propertyDeclarationsPH] = _propertyDeclarations.ToString();
            base[_implementedInterfacesPH] = _implementedInterfaces.ToString();
            base[_methodDeclarationsPH] = _methodDeclarations.ToString();
        }
    }
}
