/*
 * Renders a property with a visibility and explicit accessor bodies from the embedded
 * PropertyDefinition.txt template. It builds on the comment, name, type and static placeholders
 * that TypedElement fills first.
 */
using System;
using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    public class PropertyDefinition : TypedElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDefinition"/> class.
        /// </summary>
        public PropertyDefinition()
            : base("PropertyDefinition.txt", Assembly.GetExecutingAssembly(), _PHs)
        {
            _visibility = VisibilityKind.@public;
        }

        private static string _getPH = "$Get!";
        private static string _setPH = "$Set!";
        private static string _visibilityPH = "$Visibility!";
        
        private static string[] _PHs = {
        _commentPH, _getPH, _namePH, _setPH, _staticPH, _typePH, _visibilityPH };

        private string _getAccessorBody;
        private string _setAccessorBody;
        private VisibilityKind _visibility;

        public string GetAccessorBody
        {
            get { return _getAccessorBody; }
            set { _getAccessorBody = value; }
        }

        public string SetAccessorBody
        {
            get { return _setAccessorBody; }
            set { _setAccessorBody = value; }
        }

        public VisibilityKind Visibility
        {
            get { return _visibility; }
            set { _visibility = value; }
        }

        protected override void SetPlaceHoldersValues()
        {
            base.SetPlaceHoldersValues();
            string LineBreak = Environment.NewLine;
            // A null body leaves the accessor out. Otherwise the accessor goes on its own line,
            // one tab deeper than the current indentation: with TabsString "\t\t" and body "return
            // _x;", the text is a newline, then "\t\t\tget { return _x; }". An empty, non-null
            // body still yields "get {  }".
            base[_getPH] = _getAccessorBody == null ? string.Empty :
                LineBreak + TabsString + "\tget { " + _getAccessorBody + " }";
            base[_setPH] = _setAccessorBody == null ? string.Empty :
                LineBreak + TabsString + "\tset { " + _setAccessorBody + " }";
            // The enum name is written as it stands, with no trailing space, so public gives
            // "public".
            base[_visibilityPH] = _visibility.ToString();
        }
    }
}
