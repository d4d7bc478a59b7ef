/*
 * Keeps a trigger's ports as a lazily created set of references. Deleting a referenced element
 * removes it from that set, and serialization writes the set's members as references, not as
 * nested elements.
 */
using CalreVik.Uml2.Serialization;
namespace CalreVik.Uml2
{
    /// <summary>
    /// Base of the triggers. Ports are only referenced, so the port set joins no union.
    /// </summary>
    internal abstract class __ImplTrigger : __ImplElement, Trigger
    {
        CalreVik.Mof2.Collections.MixedSet _port;
        internal __ImplTrigger() { }
        public CalreVik.Mof2.Collections.MixedSet Port
        {
            get
            {
                // The set is built on first read. A trigger whose ports are never touched keeps a
                // null field.
                if (this._port == null)
                {
                    this._port = CalreVik.Mof2.Collections.Create.MixedSet();
                }
                return this._port;
            }
        }
        protected override void DeleteAllReferencesToOnly(object element)
        {
            base.DeleteAllReferencesToOnly(element);
            if (this._port != null)
            {
                this._port.Remove(element);
            }
        }
        protected override void SerializeAttributes(Serializer serializer)
        {
            base.SerializeAttributes(serializer);
            // A null set means Port was never read, so no "port" attribute is written.
            if (this._port != null)
            {
                serializer.WriteCollectionReferences("port", this._port);
            }
        }
    }
}
