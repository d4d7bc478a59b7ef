/*
 * Forms a tree of StringExpression objects. SetOwner caches the owning expression next to the base
 * owner. The sub-expressions sit in a lazily created set that its emptiness handler adds to and
 * removes from OwnedElement.
 */
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;
namespace CalreVik.Uml2
{
    /// <summary>
    /// String built from owned sub-expressions. The owning expression is the owner; the
    /// sub-expressions join OwnedElement while the set is not empty.
    /// </summary>
    internal class __ImplStringExpression : __ImplTemplateableElement, StringExpression
    {
        StringExpression _owningExpression;
        MixedSet _subExpression;
        internal __ImplStringExpression() { }
        public StringExpression OwningExpression
        {
            get
            {
                return this._owningExpression;
            }
            set
            {
                // Setting the owning expression goes through SetOwner, which also caches it.
                this.SetOwner(value);
            }
        }
        public MixedSet SubExpression
        {
            get
            {
                if (this._subExpression == null)
                {
                    this._subExpression = CalreVik.Mof2.Collections.Create.MixedSet();
                    this._subExpression.EmptinessChanged += new EmptinessStateChangeEventHandler(SubExpressionECH);
                }
                return this._subExpression;
            }
        }
        protected override void SetOwner(Element owner)
        {
            // An owner that is not a StringExpression is still set on the base but leaves this
            // field null.
            this._owningExpression = owner as StringExpression;
            base.SetOwner(owner);
        }
        private void SubExpressionECH(Collection col, bool isEmpty)
        {
            if (isEmpty)
            {
                this.OwnedElement.RemoveSubcollection(this._subExpression);
            }
            else
            {
                this.OwnedElement.AddSubcollection(this._subExpression);
            }
        }
        protected override void SerializeCompositions(Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            if (this._subExpression != null)
            {
                // Sub-expressions are written as compositions with the type name StringExpression;
                // the owning expression is not written here.
                serializer.SerializeCollection(this._subExpression, "subExpression", "StringExpression", true);
            }
        }
    }
}
