/*
 * Models a loop node with setup, test and body parts, loop variables and their inputs, body
 * outputs, results, a decider pin and the IsTestedFirst flag. The constructor creates all seven
 * sets, then ties three of them into inherited collections: results into the output pins, loop
 * variable inputs into the input pins, and loop variables into OwnedElement. This class links the
 * remaining four sets nowhere.
 */
using CalreVik.Uml2;
using CalreVik.Uml2.Serialization;

using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2 {
    /// <summary>
    /// Internal implementation class for LoopNode 
    /// </summary>
    internal class __ImplLoopNode : __ImplStructuredActivityNode
        , LoopNode
    {
        // Variables
        private MixedSet _bodyOutput;
        private MixedSet _bodyPart;
        private OutputPin _decider;
        private bool _isTestedFirst;
        private MixedSet _loopVariable;
        private MixedSet _loopVariableInput;
        private MixedSet _result;
        private MixedSet _setupPart;
        private MixedSet _test;
        // Constructor
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal __ImplLoopNode()
        {
            _bodyPart = Create.MixedSet();
            _setupPart = Create.MixedSet();
            _test = Create.MixedSet();
            _result = Create.MixedSet();
            _loopVariable = Create.MixedSet();
            _bodyOutput = Create.MixedSet();
            _loopVariableInput = Create.MixedSet();
            // _output and _input are inherited fields. The base constructor runs before this body,
            // so they are used here as it left them.
            _output.AddSubcollection(_result);
            // Loop variables join OwnedElement, while their inputs join the input pins.
            OwnedElement.AddSubcollection(_loopVariable);
            _input.AddSubcollection(_loopVariableInput);
        }


        // Accessor methods
        
        public MixedSet BodyOutput 
        {
            get
            {
                return _bodyOutput;
            }
        }        
        
        public MixedSet BodyPart 
        {
            get
            {
                return _bodyPart;
            }
        }        
        
        public OutputPin Decider
        {
            get
            {
                return _decider;
            }
            set
            {
                // The decider is a plain reference and is not checked against the body outputs or
                // the test part.
                _decider = value;
            }
        }
        
        public bool IsTestedFirst
        {
            get
            {
                return _isTestedFirst;
            }
            set
            {
                // IsTestedFirst is false until set.
                _isTestedFirst = value;
            }
        }
        
        public MixedSet LoopVariable 
        {
            get
            {
                return _loopVariable;
            }
        }        
        
        public MixedSet LoopVariableInput 
        {
            get
            {
                return _loopVariableInput;
            }
        }        
        
        public MixedSet Result 
        {
            get
            {
                return _result;
            }
        }        
        
        public MixedSet SetupPart 
        {
            get
            {
                return _setupPart;
            }
        }        
        
        public MixedSet Test 
        {
            get
            {
                return _test;
            }
        }        
    }
}
