/*
 * Links an importing namespace (source) to an imported package (target). Each end lives in a
 * single-value slot that is created on first set and then registered with the inherited Source or
 * Target union, so relationship views see it. Setting the importing namespace also sets the owner,
 * and a namespace owner set through SetOwner flows back into ImportingNamespace. Serialization
 * writes the imported package reference, plus visibility when it is not public.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
    /// <summary>
    /// Directed relationship from the importing namespace (source) to the imported package
    /// (target).
    /// </summary>
    internal class __ImplPackageImport : __ImplDirectedRelationship, PackageImport
    {
        /// <summary>
        /// Stays null until ImportedPackage is first set, so the getter returns null and Target has
        /// no entry for it until then.
        /// </summary>
        private SingleValueCollection _importedPackage;
        private SingleValueCollection _importingNamespace;
        private VisibilityKind _visibility;

        #region Constructors
        internal __ImplPackageImport()
            : base()
        {
        }
        #endregion

        #region Properties
        public Package ImportedPackage
        {
            get
            {
                return _importedPackage != null ? (Package)_importedPackage.Value : null;
            }
            set
            {
                if (_importedPackage == null)
                {
                    // The null check registers the slot with Target once only; later sets just
                    // replace its value.
                    _importedPackage = new SingleValueCollection();
                    Target.AddSubcollection(_importedPackage);
                }
                _importedPackage.Value = value;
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
                // Owner follows the importing namespace, so setting null also clears the owner
                // field.
                _owner = value;
            }
        }
        /// <summary>
        /// Public by default, as in UML.
        /// </summary>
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

        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // Compared by reference; the value is cleared but the empty slot stays registered in
            // its union.
            if (_importedPackage != null && _importedPackage.Value == element)
            {
                _importedPackage.Value = null;
            }
            if (_importingNamespace != null && _importingNamespace.Value == element)
            {
                _importingNamespace.Value = null;
            }
        }

        /// <summary>
        /// A Namespace owner also becomes the importing namespace before the base owner logic runs.
        /// </summary>
        protected override void SetOwner(Element owner)
        {
            Namespace namespaceOwner = owner as Namespace;
            // Any other owner, or null, leaves the importing namespace unchanged, though the base
            // still records the owner.
            if (namespaceOwner != null)
            {
                ImportingNamespace = namespaceOwner;
            }
            base.SetOwner(owner);
        }

        /// <summary>
        /// The importing namespace is not written; it is the owner.
        /// </summary>
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            if (_importedPackage != null && _importedPackage.Value != null)
            {
                serializer.WriteObjectReference("importedPackage", _importedPackage.Value);
            }
            // Written by its enum member name; the public value is left out.
            if (_visibility != VisibilityKind.@public)
            {
                serializer.WritePropertyValue("visibility", _visibility.ToString());
            }
        }
    }
}
