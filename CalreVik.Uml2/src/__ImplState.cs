/*
 * Stores a state-machine state: its container region, incoming and outgoing sets, connections,
 * deferrable triggers, regions, entry, do and exit activities, kind flags and redefinition links.
 * The constructor creates all five sets, so their getters never return null, and attaches only the
 * connection set to OwnedElement. The four kind flags are independent stored booleans; nothing
 * here checks them against each other, against the regions or against the submachine. This class
 * overrides no deletion or serialization step.
 */
using CalreVik.Mof2.Collections;
using Uml = CalreVik.Uml2;
namespace CalreVik.Uml2
{
    /// &lt;p&gt;A state models a situation during which some (usually implicit) 
    /// invariant condition holds.  Each state shall be part of one and only one 
    /// CompositeState.   Within a state machine, at any given instant in time there
    /// is a active state configuration consisting of states that are active at that
    /// moment.
    /// 
    /// &lt;p&gt;The following kinds of states are supported.
    ///     &lt;br&gt;i.  Simple state
    ///    &lt;br&gt;ii.  Orthogonal; It is composite, but has two or more regions.
    ///    &lt;br&gt;iii. Submachine state; It shall have isSubmachineState = true.  

    internal class __ImplState :
        __ImplRedefinableElement, State
    {
        internal __ImplState()
        {
            _connection = Create.MixedSet();
            _deferrableTrigger = Create.MixedSet();
            _region = Create.MixedSet();
            _outgoing = Create.MixedSet();
            _incoming = Create.MixedSet();
            // Registered once at construction, so connection points are reported among owned
            // elements from the start, even while the set is empty. The region set is not added
            // here.
            OwnedElement.AddSubcollection(_connection);
        }

        // Container			
        private Region _container;
        /// <summary>
        /// A plain reference: setting it neither calls SetOwner nor adds this state to any
        /// collection of the region.
        /// </summary>
        public Region Container
        {
            get
            {
                return _container;
            }
            set
            {
                _container = value;
            }
        }

        // Incoming			
        private MixedSet _incoming;
        /// <summary>
        /// Incoming and Outgoing are get-only; callers fill the returned sets, and nothing in this
        /// class links them to the transitions added.
        /// </summary>
        public MixedSet Incoming
        {
            get
            {
                return _incoming;
            }
        }

        // Outgoing			
        private MixedSet _outgoing;
        public MixedSet Outgoing
        {
            get
            {
                return _outgoing;
            }
        }

        // Connection			
        private MixedSet _connection;
        public MixedSet Connection
        {
            get
            {
                return _connection;
            }
        }

        // DeferrableTrigger			
        private MixedSet _deferrableTrigger;
        /// <summary>
        /// Created in the constructor but not registered in any derived view here, unlike
        /// Connection.
        /// </summary>
        public MixedSet DeferrableTrigger
        {
            get
            {
                return _deferrableTrigger;
            }
        }

        // DoActivity			
        private Activity _doActivity;
        /// <summary>
        /// Entry, DoActivity and Exit are separate optional activities. Null means none, and
        /// setting one does not change its ownership.
        /// </summary>
        public Activity DoActivity
        {
            get
            {
                return _doActivity;
            }
            set
            {
                _doActivity = value;
            }
        }

        // Entry			
        private Activity _entry;
        public Activity Entry
        {
            get
            {
                return _entry;
            }
            set
            {
                _entry = value;
            }
        }

        // Exit			
        private Activity _exit;
        public Activity Exit
        {
            get
            {
                return _exit;
            }
            set
            {
                _exit = value;
            }
        }

        // IsComposite			
        private bool _isComposite;
        /// <summary>
        /// Stored, not computed from Region; for example, a state with two regions still reports
        /// false until this is set.
        /// </summary>
        public bool IsComposite
        {
            get
            {
                return _isComposite;
            }
            set
            {
                _isComposite = value;
            }
        }

        // IsOrthogonal			
        private bool _isOrthogonal;
        /// <summary>
        /// Also stored independently, so it can disagree with the number of regions held.
        /// </summary>
        public bool IsOrthogonal
        {
            get
            {
                return _isOrthogonal;
            }
            set
            {
                _isOrthogonal = value;
            }
        }

        // IsSimple			
        private bool _isSimple;
        public bool IsSimple
        {
            get
            {
                return _isSimple;
            }
            set
            {
                _isSimple = value;
            }
        }

        // IsSubmachineState			
        private bool _isSubmachineState;
        /// <summary>
        /// Independent of Submachine; assigning a submachine leaves this flag false until it is set
        /// too.
        /// </summary>
        public bool IsSubmachineState
        {
            get
            {
                return _isSubmachineState;
            }
            set
            {
                _isSubmachineState = value;
            }
        }

        // RedefinedState			
        private State _redefinedState;
        /// <summary>
        /// RedefinedState and RedefinitionContext are kept exactly as given, with no check that
        /// they relate to each other.
        /// </summary>
        public State RedefinedState
        {
            get
            {
                return _redefinedState;
            }
            set
            {
                _redefinedState = value;
            }
        }

        // RedefinitionContext			
        private Classifier _redefinitionContext;
        public Classifier RedefinitionContext
        {
            get
            {
                return _redefinitionContext;
            }
            set
            {
                _redefinitionContext = value;
            }
        }

        // Region			
        private MixedSet _region;
        /// <summary>
        /// Regions are held here but, unlike connections, are not attached to OwnedElement by this
        /// class.
        /// </summary>
        public MixedSet Region
        {
            get
            {
                return _region;
            }
        }

        // StateInvariant			
        private Constraint _stateInvariant;
        public Constraint StateInvariant
        {
            get
            {
                return _stateInvariant;
            }
            set
            {
                _stateInvariant = value;
            }
        }

        // Submachine			
        private StateMachine _submachine;
        public StateMachine Submachine
        {
            get
            {
                return _submachine;
            }
            set
            {
                _submachine = value;
            }
        }
    }
}
