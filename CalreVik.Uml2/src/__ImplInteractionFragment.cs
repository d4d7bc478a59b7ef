/*
 * Base for interaction fragments: holds the covered set, the enclosing interaction and the general
 * orderings. Only the general orderings are reported as owned elements.
 */
namespace CalreVik.Uml2
{
    internal abstract class __ImplInteractionFragment : __ImplNamedElement, InteractionFragment
    {
        CalreVik.Mof2.Collections.MixedSet _covered;
        Interaction _enclosingInteraction;
        CalreVik.Mof2.Collections.MixedSet _generalOrdering;
        internal __ImplInteractionFragment()
        {
            // Covered entries are not linked to OwnedElement, so they stay references rather than
            // owned children.
            this._covered = CalreVik.Mof2.Collections.Create.MixedSet();
            this._generalOrdering = CalreVik.Mof2.Collections.Create.MixedSet();
            this.OwnedElement.AddSubcollection(this._generalOrdering);
        }
        public CalreVik.Mof2.Collections.MixedSet Covered
        {
            get
            {
                return this._covered;
            }
        }
        /// <summary>
        /// A plain back reference; setting it does not add this fragment to the interaction.
        /// </summary>
        public Interaction EnclosingInteraction
        {
            get
            {
                return this._enclosingInteraction;
            }
            set
            {
                this._enclosingInteraction = value;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet GeneralOrdering
        {
            get
            {
                return this._generalOrdering;
            }
        }
    }
}
