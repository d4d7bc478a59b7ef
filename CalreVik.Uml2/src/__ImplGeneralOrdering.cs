/*
 * Holds an ordering between two event occurrences as two plain references, before and after, on
 * top of the named-element base; both start null and are read and written with no checks.
 */
using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    internal class __ImplGeneralOrdering :
        __ImplNamedElement, GeneralOrdering
    {
        internal __ImplGeneralOrdering()
        {
        }

        // after
        private EventOccurrence _after;
        public EventOccurrence After
        {
            get
            {
                return _after;
            }
            set
            {
                _after = value;
            }
        }

        // before
        private EventOccurrence _before;
        /// <summary>
        /// Neither setter touches the other field, so Before and After can be set in any order, to
        /// null, or even to the same occurrence.
        /// </summary>
        public EventOccurrence Before
        {
            get
            {
                return _before;
            }
            set
            {
                _before = value;
            }
        }
    }
}
