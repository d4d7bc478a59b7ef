/*
 * Models an element import as a directed relationship. The imported element becomes a target and
 * the importing namespace a source, and each is held in a single-value collection that is created
 * on first assignment and attached to Target or Source. Setting the importing namespace also sets
 * the owner, and SetOwner routes a Namespace owner back through that setter. GetName prefers the
 * alias and falls back to the imported element's name. Serialization writes the alias, the
 * imported element reference and the visibility.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    internal class __ImplElementImport : __ImplDirectedRelationship, ElementImport
    {
        private string _alias;
        private SingleValueCollection _importedElement;
        private SingleValueCollection _importingNamespace;
        private VisibilityKind _visibility;

        #region Constructors
        internal __ImplElementImport()
            : base()
        {
        }
        #endregion

        #region Properties
        public string Alias
        {
            get
            {
                return _alias;
            }
            set
            {
                _alias = value;
            }
        }
        public PackageableElement ImportedElement
        {
            get
            {
                return _importedElement != null ? (PackageableElement)_importedElement.Value : null;
            }
            set
            {
                // The collection is created and attached to Target once, so later assignments only
                // replace its value; the attachment lets Target, and through it RelatedElement,
                // see the imported element.
                if (_importedElement == null)
                {
                    _importedElement = new SingleValueCollection();
                    Target.AddSubcollection(_importedElement);
                }
                _importedElement.Value = value;
            }
        }
        public Namespace ImportingNamespace
        {
            get
            {
                return _importingNamespace != null ? (Namespace)_importingNamespace.Value : null;
            }
            set
            {
                if (_importingNamespace == null)
                {
                    _importingNamespace = new SingleValueCollection();
                    Source.AddSubcollection(_importingNamespace);
                }
                _importingNamespace.Value = value;
                // Keeps the owner in step with the importing namespace, so assigning null clears
                // both.
                _owner = value;
            }
        }
        public VisibilityKind Visibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                _visibility = value;
            }
        }
        #endregion

        #region Operations
        /// <summary>
        /// The alias when one is given, otherwise the imported element's name.
        /// </summary>
        public string GetName()
        {
            // An empty alias counts as none. With alias "" and an imported element named "Foo" the
            // result is "Foo"; with no alias and no imported element it is null.
            if (_alias != null && _alias.Length > 0)
            {
                return _alias;
            }
            return ImportedElement != null ? ImportedElement.Name : null;
        }
        #endregion
        internal static void CloneProperties(ElementImport original, ElementImport clone)
        {
            throw new NotImplementedException();
        }

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // Only an end that refers to the deleted element is cleared, and its collection stays
            // attached to Target or Source.
            if (_importedElement != null && _importedElement.Value == element)
            {
                _importedElement.Value = null;
            }
            if (_importingNamespace != null && _importingNamespace.Value == element)
            {
                _importingNamespace.Value = null;
            }
        }

        protected override void SetOwner(Element owner)
        {
            Namespace namespaceOwner = owner as Namespace;
            // A Namespace owner goes through ImportingNamespace, which assigns _owner before the
            // base call runs; any other kind of owner goes to the base alone.
            if (namespaceOwner != null)
            {
                ImportingNamespace = namespaceOwner;
            }
            base.SetOwner(owner);
        }

        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            // An empty alias is still written, because only null is skipped.
            if (_alias != null)
            {
                serializer.WritePropertyValue("alias", _alias);
            }
            if (_importedElement != null && _importedElement.Value != null)
            {
                serializer.WriteObjectReference("importedElement", _importedElement.Value);
            }
            // Visibility is always written, as the enum member name returned by ToString.
            serializer.WritePropertyValue("visibility", _visibility.ToString());
        }
    }
}
