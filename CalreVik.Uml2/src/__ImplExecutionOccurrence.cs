/*
 * Abstract base for execution occurrences in an interaction. It holds the start and finish event
 * occurrences and a set of behaviors. Start and Finish are plain references with no checks on
 * their order or ownership.
 */
using System;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
    internal abstract class __ImplExecutionOccurrence : __ImplInteractionFragment, ExecutionOccurrence
    {
        private MixedSet _behavior;
        private EventOccurrence _finish;
        private EventOccurrence _start;

        #region Constructors
        internal __ImplExecutionOccurrence()
            : base()
        {
            // The set is built in the constructor, so Behavior never returns null, and because the
            // property has no setter, its contents are changed in place.
            _behavior = Create.MixedSet();
        }
        #endregion

        #region Properties
        public MixedSet Behavior
        {
            get
            {
                return _behavior;
            }
        }
        public EventOccurrence Finish
        {
            get
            {
                return _finish;
            }
            set
            {
                _finish = value;
            }
        }
        public EventOccurrence Start
        {
            get
            {
                return _start;
            }
            set
            {
                _start = value;
            }
        }
        #endregion
        internal static void CloneProperties(ExecutionOccurrence original, ExecutionOccurrence clone)
        {
            throw new NotImplementedException();
        }
    }
}
