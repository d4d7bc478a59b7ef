/*
 * Named element holding role bindings, which it owns, and a plain reference to the collaboration
 * it is typed by.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCollaborationOccurrence : __ImplNamedElement, CollaborationOccurrence
    {
        CalreVik.Mof2.Collections.MixedSet _roleBinding;
        Collaboration _type;
        internal __ImplCollaborationOccurrence()
        {
            this._roleBinding = CalreVik.Mof2.Collections.Create.MixedSet();
            // The binding set joins OwnedElement once at construction and stays linked while
            // empty.
            this.OwnedElement.AddSubcollection(this._roleBinding);
        }
        public CalreVik.Mof2.Collections.MixedSet RoleBinding
        {
            get
            {
                return this._roleBinding;
            }
        }
        /// <summary>
        /// Setting the type does not link the collaboration into any collection.
        /// </summary>
        public Collaboration Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
    }
}
