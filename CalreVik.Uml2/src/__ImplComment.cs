/*
 * Comment element with lazily created annotated element references, a body string and an owned
 * body expression. Reference cleanup and serialization each extend the base class's work by
 * calling it first, then handling these fields. Annotated elements are written as references, and
 * the body expression is written as a nested object.
 */
namespace CalreVik.Uml2
{
    internal class __ImplComment : __ImplTemplateableElement, Comment
    {
        CalreVik.Mof2.Collections.MixedSet _annotatedElement;
        string _body;
        StringExpression _bodyExpression;
        internal __ImplComment() { }
        public CalreVik.Mof2.Collections.MixedSet AnnotatedElement
        {
            get
            {
                // Created on first read; until then the field stays null, and the cleanup and
                // serialization code skip it.
                if (_annotatedElement == null)
                {
                    this._annotatedElement = CalreVik.Mof2.Collections.Create.MixedSet();
                }
                return this._annotatedElement;
            }
        }
        public string Body
        {
            get
            {
                return this._body;
            }
            set
            {
                this._body = value;
            }
        }
        public StringExpression BodyExpression
        {
            get
            {
                return this._bodyExpression;
            }
            set
            {
                this._bodyExpression = value;
            }
        }
        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            // Only an existing set is touched, so cleanup never creates the set.
            if(this._annotatedElement != null)
            {
                this._annotatedElement.Remove(element);
            }
            // Cleared only when the deleted element is this same expression, compared with ==.
            if (this._bodyExpression == element)
            {
                this._bodyExpression = null;
            }
        }
        protected override void SerializeAttributes(CalreVik.Uml2.Serialization.Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            // Annotated elements are not owned, so only references are written here, not nested
            // objects.
            if(this._annotatedElement != null)
            {
                serializer.WriteCollectionReferences("annotatedElement", this._annotatedElement);
            }
            // A null body is omitted; an empty string is still written.
            if (this._body != null)
            {
                serializer.WritePropertyValue("body", this._body);
            }
        }
        protected override void SerializeCompositions(CalreVik.Uml2.Serialization.Serializer serializer)
        {
            base.SerializeCompositions(serializer);
            // The body expression is owned, so it is written in full during the composition pass
            // instead of as a reference.
            if (this._bodyExpression != null)
            {
                serializer.SerializeObject(this._bodyExpression, "bodyExpression", "StringExpression", true);
            }
        }
    }
}
