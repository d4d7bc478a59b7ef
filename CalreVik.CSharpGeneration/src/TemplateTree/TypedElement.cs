using System;
using System.Reflection;
using CalreVik.Templates;

namespace CalreVik.CSharpGeneration.TemplateTree
{
    /// <summary>
    /// Represents the base class for all elements that specify a type.
    /// </summary>
    public abstract class TypedElement : Template, IComparable
    {
        protected TypedElement(string templateFileName, Assembly owningAssembly, string[] PHs)
            : base(templateFileName, owningAssembly, PHs)
        {
        }

        protected TypedElement(TemplateSource source, string template, string[] PHs)
            : base(source, template, PHs)
        {
        }

        protected static string _commentPH = "$Comment!";
        protected static string _namePH = "$Name!";
        protected static string _staticPH = "$Static!";
        protected static string _typePH = "$Type!";

        protected bool _isStatic;
        protected Comment _comment;
        protected string _name;
        protected string _type;

        /// <summary>
        /// Gets or sets the comment of the element.
        /// </summary>
        public Comment Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the element is static.
        /// </summary>
        public bool IsStatic
        {
            get { return _isStatic; }
            set { _isStatic = value; }
        }

        /// <summary>
        /// Gets or sets the name of the element.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the type of the element.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        #region IComparable Members

        /// <summary>
        /// Orders elements by name for sorting. Any non-TypedElement compares as equal, and a null
        /// Name on this instance throws.
        /// </summary>
        int IComparable.CompareTo(object other)
        {
            int result = 0;
            TypedElement otherElement = other as TypedElement;
            if (otherElement != null)
            {
                result = this.Name.CompareTo(otherElement.Name);
            }

            return result;
        }

        #endregion

        protected override void SetPlaceHoldersValues()
        {
            // A comment is followed by a newline plus the current indentation, so the declaration
            // lines up under it.
            base[_commentPH] = _comment == null ? string.Empty : _comment.ToString() + Environment.NewLine + TabsString;
            base[_namePH] = _name;
            base[_typePH] = _type;
            // The leading space means the template places this directly after the preceding token.
            base[_staticPH] = _isStatic ? " static" : string.Empty;
        }
    }
}
