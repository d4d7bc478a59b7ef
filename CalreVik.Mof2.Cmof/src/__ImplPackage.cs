/*
 * Implements a package as a namespace whose collections are nested inside one another. The
 * constructor wires nested packages and owned types into owned members, and owned members into the
 * inherited member and owned-element collections. Package merges sit under owned elements. Setting
 * the nesting package also updates the namespace and owner links.
 */
using CalreVik.Mof2.Collections;

namespace CalreVik.Mof2.Cmof
{
    internal class __ImplPackage : __ImplNamespace, Package
    {
        internal __ImplPackage()
        {
            _nestedPackage = Collections.Create.BasicSet();
            _ownedMember = Collections.Create.MixedSet();
            _ownedType = Collections.Create.NamedElementSet();
            _packageMerge = Collections.Create.MixedSet();

            // _member and _ownedElement are inherited and must already exist when this runs.
            _member.AddSubcollection(_ownedMember);
            _ownedElement.AddSubcollection(_ownedMember);
            _ownedElement.AddSubcollection(_packageMerge);

            _ownedMember.AddSubcollection(_nestedPackage);
            _ownedMember.AddSubcollection(_ownedType);
        }

        MixedSet Package.PackageMerge
        {
            get { return _packageMerge; }
        }

        MixedSet Package.OwnedMember
        {
            get { return _ownedMember; }
        }

        /// <summary>
        /// The same collection backs both views, typed as MixedSet for Package and as UnionSet for
        /// Namespace.
        /// </summary>
        UnionSet Namespace.OwnedMember
        {
            get { return _ownedMember; }
        }

        NamedElementSet Package.OwnedType
        {
            get { return _ownedType; }
        }

        Package Package.NestingPackage
        {
            get { return _nestingPackage; }

            // All three fields are set together so the package, namespace and owner views report
            // the same parent.
            set
            {
                _nestingPackage = value;
                _namespace = value;
                _owner = value;
            }
        }

        BasicSet Package.NestedPackage
        {
            get { return _nestedPackage; }
        }

        protected BasicSet _nestedPackage;
        private Package _nestingPackage;
        protected NamedElementSet _ownedType;
        protected MixedSet _packageMerge;
        protected MixedSet _ownedMember;
    }
}
