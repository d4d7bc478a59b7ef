/*
 * Ties an invariant constraint to one lifeline. The Covered property hides the inherited set and
 * keeps a single lifeline field in step with it. The constraint lives in a single-value slot added
 * to OwnedElement. Deletion goes through the same setters. Serialization writes the lifeline as a
 * reference and the constraint as a composition.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;
namespace CalreVik.Uml2
{
    /// <summary>
    /// Invariant that must hold on one lifeline. The lifeline is also kept as the only member of
    /// the covered set inherited from InteractionFragment; the invariant is owned.
    /// </summary>
    internal class __ImplStateInvariant : __ImplInteractionFragment, StateInvariant
    {
        Lifeline _covered;
        SingleValueCollection _invariant;
        internal __ImplStateInvariant() { }
        public new Lifeline Covered
        {
            get
            {
                return this._covered;
            }
            set
            {
                // The old lifeline is removed before the new one is added. So setting A and then B
                // leaves base.Covered holding only B, and setting null leaves it empty.
                if (this._covered != null)
                {
                    base.Covered.Remove(this._covered);
                }
                this._covered = value;
                if (value != null)
                {
                    base.Covered.Add(value);
                }
            }
        }
        public Constraint Invariant
        {
            get
            {
                return this._invariant != null ? (Constraint)this._invariant.Value : null;
            }
            set
            {
                // The slot is made and linked into OwnedElement on the first set, even a set to
                // null, and it stays linked afterward.
                if (this._invariant == null)
                {
                    this._invariant = new SingleValueCollection();
                    this.OwnedElement.AddSubcollection(this._invariant);
                }
                this._invariant.Value = value;
            }
        }
        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            if (this._covered == element)
            {
                // The lifeline is cleared through the setter so the inherited covered set loses it
                // too.
                this.Covered = null;
            }
            if (this._invariant != null && this._invariant.Value == element)
            {
                this._invariant.Value = null;
            }
        }
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            if (this._covered != null)
            {
                serializer.WriteObjectReference("covered", this._covered);
            }
        }
        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            if (this._invariant != null && this._invariant.Value != null)
            {
                serializer.SerializeObject(this._invariant.Value, "invariant", "Constraint", true);
            }
        }
    }
}
