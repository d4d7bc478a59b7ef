/*
 * Association that adds no state or behavior of its own.
 */
namespace CalreVik.Uml2
{
    internal class __ImplCommunicationPath : __ImplAssociation, CommunicationPath
    {
        internal __ImplCommunicationPath() { }
    }
}
