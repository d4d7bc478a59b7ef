/*
 * Class with realizations, provided and required interface sets, an indirect-instantiation flag
 * and its own owned-member set. Realizations join OwnedElement and ClientDependency at
 * construction. The owned-member set is returned both by the public property and through the
 * Namespace interface, so both routes reach this one set.
 */
namespace CalreVik.Uml2
{
    internal class __ImplComponent : __ImplClass, Component
    {
        bool _isIndirectlyInstantiated;
        /// <summary>
        /// This class's own owned-member set, separate from the one the base classes maintain.
        /// </summary>
        CalreVik.Mof2.Collections.MixedSet _ownedMember;
        CalreVik.Mof2.Collections.MixedSet _provided;
        CalreVik.Mof2.Collections.MixedSet _realization;
        CalreVik.Mof2.Collections.MixedSet _required;
        internal __ImplComponent()
        {
            // Components are indirectly instantiated unless a caller sets this to false.
            this._isIndirectlyInstantiated = true;
            this._ownedMember = CalreVik.Mof2.Collections.Create.MixedSet();
            this._required = CalreVik.Mof2.Collections.Create.MixedSet();
            this._provided = CalreVik.Mof2.Collections.Create.MixedSet();
            this._realization = CalreVik.Mof2.Collections.Create.MixedSet();
            // Each realization counts both as an owned element and as a client dependency.
            this.OwnedElement.AddSubcollection(this._realization);
            this.ClientDependency.AddSubcollection(this._realization);
        }
        /// <summary>
        /// Explicit implementation of Namespace.OwnedMember, so code that goes through the
        /// Namespace interface gets this component's set rather than the inherited union.
        /// </summary>
        CalreVik.Mof2.Collections.UnionSet Namespace.OwnedMember
        {
            get
            {
                return this._ownedMember;
            }
        }
        public bool IsIndirectlyInstantiated
        {
            get
            {
                return this._isIndirectlyInstantiated;
            }
            set
            {
                this._isIndirectlyInstantiated = value;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet OwnedMember
        {
            get
            {
                return this._ownedMember;
            }
        }
        /// <summary>
        /// Provided and required are plain sets filled by callers; they are not joined to any union
        /// collection.
        /// </summary>
        public CalreVik.Mof2.Collections.MixedSet Provided
        {
            get
            {
                return this._provided;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet Realization
        {
            get
            {
                return this._realization;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet Required
        {
            get
            {
                return this._required;
            }
        }
    }
}
