/*
 * Builds UML model elements on demand. Each static method takes no arguments, runs `new` on the
 * matching __Impl class and returns that object typed as the element's declared type, so callers
 * never name an implementation class. The class has no fields and cannot be instantiated. That
 * means there is no shared state and no order of calls to keep, and every call stands alone. The
 * two internal members are the only ones that build nothing themselves: they hand set construction
 * to the CalreVik.Mof2.Collections factory and return its result unchanged.
 */
namespace CalreVik.Uml2
{
	/// <summary>
	/// Summary description for Create.
	/// </summary>
	public sealed class Create
	{
		/// <summary>
		/// The private constructor stops instances from being made; only the static factory methods
		/// are meant to be used.
		/// </summary>
		private Create() {}
		// The model classes name the collection factory unqualified from inside this namespace,
		// where this class hides it, so these hand the calls on.
		internal static CalreVik.Mof2.Collections.MixedSet MixedSet() { return CalreVik.Mof2.Collections.Create.MixedSet(); }
		/// <summary>
		/// Like MixedSet above, this adds no state and no checks and returns exactly what the Mof2
		/// factory returns. Being internal, it stays out of the public surface that callers see
		/// next to the element factories.
		/// </summary>
		internal static CalreVik.Mof2.Collections.UnionSet UnionSet() { return CalreVik.Mof2.Collections.Create.UnionSet(); }
		/// <summary>
		/// Each method returns a new, unowned element whose collections are created lazily, so
		/// nothing is shared between two calls.
		/// </summary>
		public static Abstraction Abstraction()
		{
			// A new instance is made on every call; nothing is cached or pooled.
			return new __ImplAbstraction();
		}
		/// <summary>
		/// Like every factory here, it takes no arguments. Any setup of the new element has to
		/// happen through the element's own members after this call returns.
		/// </summary>
		public static AcceptCallAction AcceptCallAction()
		{
			return new __ImplAcceptCallAction();
		}
		public static AcceptEventAction AcceptEventAction()
		{
			return new __ImplAcceptEventAction();
		}
		public static Activity Activity()
		{
			// The declared return type is Activity. Code that uses this factory compiles against
			// Activity alone and never needs __ImplActivity in scope.
			return new __ImplActivity();
		}
		public static ActivityFinalNode ActivityFinalNode()
		{
			return new __ImplActivityFinalNode();
		}
		public static ActivityParameterNode ActivityParameterNode()
		{
			return new __ImplActivityParameterNode();
		}
		public static ActivityPartition ActivityPartition()
		{
			return new __ImplActivityPartition();
		}
		/// <summary>
		/// Inside this class a bare Actor() call binds to this method. Actor in a type position, as
		/// in the return type, still names the type, because C# looks only for types in that
		/// position. This is how every method here can share its name with the type it returns.
		/// </summary>
		public static Actor Actor()
		{
			return new __ImplActor();
		}
		public static AddStructuralFeatureValueAction AddStructuralFeatureValueAction()
		{
			return new __ImplAddStructuralFeatureValueAction();
		}
		public static AddVariableValueAction AddVariableValueAction()
		{
			return new __ImplAddVariableValueAction();
		}
		public static AnyTrigger AnyTrigger()
		{
			return new __ImplAnyTrigger();
		}
		public static ApplyFunctionAction ApplyFunctionAction()
		{
			return new __ImplApplyFunctionAction();
		}
		public static Artifact Artifact()
		{
			return new __ImplArtifact();
		}
		/// <summary>
		/// A distinct object comes back on each call. Two calls yield elements that differ by
		/// reference and can be changed independently of each other.
		/// </summary>
		public static Association Association()
		{
			return new __ImplAssociation();
		}
		public static AssociationClass AssociationClass()
		{
			return new __ImplAssociationClass();
		}
		public static BroadcastSignalAction BroadcastSignalAction()
		{
			return new __ImplBroadcastSignalAction();
		}
		/// <summary>
		/// Call has its own implementation type even though its name matches CallBehaviorAction and
		/// CallOperationAction.
		/// </summary>
		public static Call Call()
		{
			return new __ImplCall();
		}
		public static CallBehaviorAction CallBehaviorAction()
		{
			return new __ImplCallBehaviorAction();
		}
		public static CallOperationAction CallOperationAction()
		{
			return new __ImplCallOperationAction();
		}
		public static CallTrigger CallTrigger()
		{
			return new __ImplCallTrigger();
		}
		public static CentralBufferNode CentralBufferNode()
		{
			return new __ImplCentralBufferNode();
		}
		public static ChangeTrigger ChangeTrigger()
		{
			return new __ImplChangeTrigger();
		}
		/// <summary>
		/// Returns the Class metamodel element, not a System.Type.
		/// </summary>
		public static Class Class()
		{
			// Class is not a C# keyword (only lowercase class is), so the type and method names
			// compile as written. Callers write Create.Class().
			return new __ImplClass();
		}
		public static ClassifierTemplateParameter ClassifierTemplateParameter()
		{
			return new __ImplClassifierTemplateParameter();
		}
		public static Clause Clause()
		{
			return new __ImplClause();
		}
		public static ClearAssociationAction ClearAssociationAction()
		{
			return new __ImplClearAssociationAction();
		}
		public static ClearStructuralFeatureAction ClearStructuralFeatureAction()
		{
			return new __ImplClearStructuralFeatureAction();
		}
		public static ClearVariableAction ClearVariableAction()
		{
			return new __ImplClearVariableAction();
		}
		public static Collaboration Collaboration()
		{
			// Nothing links the new Collaboration to any other element. Ownership and membership
			// are set by whoever receives it.
			return new __ImplCollaboration();
		}
		public static CollaborationOccurrence CollaborationOccurrence()
		{
			return new __ImplCollaborationOccurrence();
		}
		public static CombinedFragment CombinedFragment()
		{
			return new __ImplCombinedFragment();
		}
		public static Comment Comment()
		{
			return new __ImplComment();
		}
		public static CommunicationPath CommunicationPath()
		{
			return new __ImplCommunicationPath();
		}
		public static Component Component()
		{
			return new __ImplComponent();
		}
		public static ConditionalNode ConditionalNode()
		{
			return new __ImplConditionalNode();
		}
		public static ConnectableElementTemplateParameter ConnectableElementTemplateParameter()
		{
			return new __ImplConnectableElementTemplateParameter();
		}
		public static ConnectionPointReference ConnectionPointReference()
		{
			return new __ImplConnectionPointReference();
		}
		public static Connector Connector()
		{
			return new __ImplConnector();
		}
		public static ConnectorEnd ConnectorEnd()
		{
			return new __ImplConnectorEnd();
		}
		/// <summary>
		/// No validation or default content is applied here. The caller receives whatever state the
		/// __ImplConstraint constructor leaves.
		/// </summary>
		public static Constraint Constraint()
		{
			return new __ImplConstraint();
		}
		public static Continuation Continuation()
		{
			return new __ImplContinuation();
		}
		public static ControlFlow ControlFlow()
		{
			return new __ImplControlFlow();
		}
		public static CreateLinkAction CreateLinkAction()
		{
			return new __ImplCreateLinkAction();
		}
		public static CreateLinkObjectAction CreateLinkObjectAction()
		{
			return new __ImplCreateLinkObjectAction();
		}
		public static CreateObjectAction CreateObjectAction()
		{
			return new __ImplCreateObjectAction();
		}
		/// <summary>
		/// DataType comes before DataStoreNode here, so the method list is not strictly
		/// alphabetical.
		/// </summary>
		public static DataType DataType()
		{
			return new __ImplDataType();
		}
		public static DataStoreNode DataStoreNode()
		{
			return new __ImplDataStoreNode();
		}
		public static DecisionNode DecisionNode()
		{
			return new __ImplDecisionNode();
		}
		public static Dependency Dependency()
		{
			// Dependency is created without any ends. This method only allocates; it never looks
			// at other elements.
			return new __ImplDependency();
		}
		public static Deployment Deployment()
		{
			return new __ImplDeployment();
		}
		public static DeploymentSpecification DeploymentSpecification()
		{
			return new __ImplDeploymentSpecification();
		}
		public static DestroyLinkAction DestroyLinkAction()
		{
			return new __ImplDestroyLinkAction();
		}
		public static DestroyObjectAction DestroyObjectAction()
		{
			return new __ImplDestroyObjectAction();
		}
		public static Device Device()
		{
			return new __ImplDevice();
		}
		/// <summary>
		/// The result is a Duration model element. This factory does no time arithmetic and reads
		/// no clock.
		/// </summary>
		public static Duration Duration()
		{
			return new __ImplDuration();
		}
		public static DurationConstraint DurationConstraint()
		{
			return new __ImplDurationConstraint();
		}
		public static DurationInterval DurationInterval()
		{
			return new __ImplDurationInterval();
		}
		public static DurationObservationAction DurationObservationAction()
		{
			return new __ImplDurationObservationAction();
		}
		public static ElementImport ElementImport()
		{
			return new __ImplElementImport();
		}
		public static Enumeration Enumeration()
		{
			return new __ImplEnumeration();
		}
		public static EnumerationLiteral EnumerationLiteral()
		{
			return new __ImplEnumerationLiteral();
		}
		public static EventOccurrence EventOccurrence()
		{
			return new __ImplEventOccurrence();
		}
		/// <summary>
		/// ExceptionHandler names the element type in this namespace. Nothing is thrown or caught
		/// in this method.
		/// </summary>
		public static ExceptionHandler ExceptionHandler()
		{
			return new __ImplExceptionHandler();
		}
		/// <summary>
		/// ExecutableNode is built directly here even though it sits among other node kinds that
		/// have their own types.
		/// </summary>
		public static ExecutableNode ExecutableNode()
		{
			return new __ImplExecutableNode();
		}
		public static ExecutionEnvironment ExecutionEnvironment()
		{
			return new __ImplExecutionEnvironment();
		}
		public static ExpansionNode ExpansionNode()
		{
			return new __ImplExpansionNode();
		}
		public static ExpansionRegion ExpansionRegion()
		{
			return new __ImplExpansionRegion();
		}
		/// <summary>
		/// Expression and OpaqueExpression are separate element kinds with separate implementation
		/// types.
		/// </summary>
		public static Expression Expression()
		{
			return new __ImplExpression();
		}
		public static Extend Extend()
		{
			return new __ImplExtend();
		}
		public static Extension Extension()
		{
			return new __ImplExtension();
		}
		public static ExtensionEnd ExtensionEnd()
		{
			return new __ImplExtensionEnd();
		}
		public static ExtensionPoint ExtensionPoint()
		{
			return new __ImplExtensionPoint();
		}
		public static FinalState FinalState()
		{
			return new __ImplFinalState();
		}
		public static FlowFinalNode FlowFinalNode()
		{
			return new __ImplFlowFinalNode();
		}
		public static ForkNode ForkNode()
		{
			return new __ImplForkNode();
		}
		/// <summary>
		/// No parameters means no overloads. A new element kind needs its own method name here,
		/// because C# cannot tell two parameterless methods apart by return type alone.
		/// </summary>
		public static Gate Gate()
		{
			return new __ImplGate();
		}
		public static Generalization Generalization()
		{
			return new __ImplGeneralization();
		}
		public static GeneralizationSet GeneralizationSet()
		{
			return new __ImplGeneralizationSet();
		}
		public static GeneralOrdering GeneralOrdering()
		{
			return new __ImplGeneralOrdering();
		}
		public static Include Include()
		{
			return new __ImplInclude();
		}
		public static InformationFlow InformationFlow()
		{
			return new __ImplInformationFlow();
		}
		public static InformationItem InformationItem()
		{
			return new __ImplInformationItem();
		}
		public static InitialNode InitialNode()
		{
			return new __ImplInitialNode();
		}
		public static InputPin InputPin()
		{
			return new __ImplInputPin();
		}
		public static InstanceSpecification InstanceSpecification()
		{
			return new __ImplInstanceSpecification();
		}
		public static InstanceValue InstanceValue()
		{
			return new __ImplInstanceValue();
		}
		public static Interaction Interaction()
		{
			return new __ImplInteraction();
		}
		public static InteractionConstraint InteractionConstraint()
		{
			return new __ImplInteractionConstraint();
		}
		/// <summary>
		/// Calls to InteractionOccurrence and InteractionOperand create unrelated objects. This
		/// class never connects elements to each other.
		/// </summary>
		public static InteractionOccurrence InteractionOccurrence()
		{
			return new __ImplInteractionOccurrence();
		}
		public static InteractionOperand InteractionOperand()
		{
			return new __ImplInteractionOperand();
		}
		/// <summary>
		/// Interface here is a type name, so this is an ordinary static method. It creates an
		/// __ImplInterface object through new like every other kind.
		/// </summary>
		public static Interface Interface()
		{
			return new __ImplInterface();
		}
		public static InterfaceRealization InterfaceRealization()
		{
			return new __ImplInterfaceRealization();
		}
		public static InterruptibleActivityRegion InterruptibleActivityRegion()
		{
			return new __ImplInterruptibleActivityRegion();
		}
		public static Interval Interval()
		{
			return new __ImplInterval();
		}
		public static IntervalConstraint IntervalConstraint()
		{
			return new __ImplIntervalConstraint();
		}
		/// <summary>
		/// InvocationAction can also be created directly here.
		/// </summary>
		public static InvocationAction InvocationAction()
		{
			return new __ImplInvocationAction();
		}
		public static JoinNode JoinNode()
		{
			return new __ImplJoinNode();
		}
		public static Lifeline Lifeline()
		{
			return new __ImplLifeline();
		}
		public static LinkEndCreationData LinkEndCreationData()
		{
			return new __ImplLinkEndCreationData();
		}
		public static LinkEndData LinkEndData()
		{
			return new __ImplLinkEndData();
		}
		public static LiteralBoolean LiteralBoolean()
		{
			return new __ImplLiteralBoolean();
		}
		public static LiteralInteger LiteralInteger()
		{
			return new __ImplLiteralInteger();
		}
		/// <summary>
		/// Even LiteralNull yields a real, non-null object. A new expression either produces an
		/// instance or throws, so this method never returns null.
		/// </summary>
		public static LiteralNull LiteralNull()
		{
			return new __ImplLiteralNull();
		}
		public static LiteralString LiteralString()
		{
			return new __ImplLiteralString();
		}
		public static LiteralUnlimitedNatural LiteralUnlimitedNatural()
		{
			return new __ImplLiteralUnlimitedNatural();
		}
		public static LoopNode LoopNode()
		{
			return new __ImplLoopNode();
		}
		/// <summary>
		/// The spelling Manisfestation matches the interface and implementation names, so changing
		/// it would mean renaming all three.
		/// </summary>
		public static Manisfestation Manisfestation()
		{
			return new __ImplManisfestation();
		}
		public static MergeNode MergeNode()
		{
			return new __ImplMergeNode();
		}
		public static Message Message()
		{
			return new __ImplMessage();
		}
		/// <summary>
		/// Model is created like any other element and is not registered anywhere on creation.
		/// </summary>
		public static Model Model()
		{
			return new __ImplModel();
		}
		public static Node Node()
		{
			return new __ImplNode();
		}
		public static ObjectFlow ObjectFlow()
		{
			// ObjectFlow and ControlFlow come from separate methods and separate __Impl classes.
			// Choosing the method fixes which implementation the caller gets.
			return new __ImplObjectFlow();
		}
		public static OpaqueExpression OpaqueExpression()
		{
			return new __ImplOpaqueExpression();
		}
		public static Operation Operation()
		{
			return new __ImplOperation();
		}
		public static OperationTemplateParameter OperationTemplateParameter()
		{
			return new __ImplOperationTemplateParameter();
		}
		public static OutputPin OutputPin()
		{
			return new __ImplOutputPin();
		}
		/// <summary>
		/// Package is created empty of anything this method could add. Filling it with members or
		/// imports is left to the caller.
		/// </summary>
		public static Package Package()
		{
			return new __ImplPackage();
		}
		public static PackageImport PackageImport()
		{
			return new __ImplPackageImport();
		}
		public static PackageMerge PackageMerge()
		{
			return new __ImplPackageMerge();
		}
		public static Parameter Parameter()
		{
			return new __ImplParameter();
		}
		public static ParameterSet ParameterSet()
		{
			return new __ImplParameterSet();
		}
		public static PartDecomposition PartDecomposition()
		{
			return new __ImplPartDecomposition();
		}
		public static Permission Permission()
		{
			return new __ImplPermission();
		}
		public static Port Port()
		{
			// For example, p1 = Create.Port() and p2 = Create.Port() give two objects where
			// ReferenceEquals(p1, p2) is false. Changes made through p1 are not seen through p2.
			return new __ImplPort();
		}
		public static PrimitiveFunction PrimitiveFunction()
		{
			return new __ImplPrimitiveFunction();
		}
		public static PrimitiveType PrimitiveType()
		{
			return new __ImplPrimitiveType();
		}
		public static Profile Profile()
		{
			return new __ImplProfile();
		}
		public static ProfileApplication ProfileApplication()
		{
			return new __ImplProfileApplication();
		}
		/// <summary>
		/// Property has no owner when it is created; whatever code adds it to a classifier must set
		/// the owner.
		/// </summary>
		public static Property Property()
		{
			return new __ImplProperty();
		}
		public static ProtocolConformance ProtocolConformance()
		{
			return new __ImplProtocolConformance();
		}
		public static ProtocolStateMachine ProtocolStateMachine()
		{
			return new __ImplProtocolStateMachine();
		}
		public static ProtocolTransition ProtocolTransition()
		{
			return new __ImplProtocolTransition();
		}
		public static Pseudostate Pseudostate()
		{
			return new __ImplPseudostate();
		}
		public static QualifierValue QualifierValue()
		{
			return new __ImplQualifierValue();
		}
		public static RaiseExceptionAction RaiseExceptionAction()
		{
			return new __ImplRaiseExceptionAction();
		}
		public static ReadExtentAction ReadExtentAction()
		{
			return new __ImplReadExtentAction();
		}
		public static ReadIsClassifiedObjectAction ReadIsClassifiedObjectAction()
		{
			return new __ImplReadIsClassifiedObjectAction();
		}
		public static ReadLinkAction ReadLinkAction()
		{
			// These are static methods on a sealed class. Another factory cannot be substituted
			// through this type, so swapping an implementation means changing the new expression
			// here.
			return new __ImplReadLinkAction();
		}
		public static ReadLinkObjectEndAction ReadLinkObjectEndAction()
		{
			return new __ImplReadLinkObjectEndAction();
		}
		public static ReadLinkObjectEndQualifierAction ReadLinkObjectEndQualifierAction()
		{
			return new __ImplReadLinkObjectEndQualifierAction();
		}
		public static ReadSelfAction ReadSelfAction()
		{
			return new __ImplReadSelfAction();
		}
		public static ReadStructuralFeatureAction ReadStructuralFeatureAction()
		{
			return new __ImplReadStructuralFeatureAction();
		}
		public static ReadVariableAction ReadVariableAction()
		{
			return new __ImplReadVariableAction();
		}
		public static Realization Realization()
		{
			return new __ImplRealization();
		}
		public static Reception Reception()
		{
			return new __ImplReception();
		}
		public static ReclassifyObjectAction ReclassifyObjectAction()
		{
			return new __ImplReclassifyObjectAction();
		}
		public static RedefinableTemplateSignature RedefinableTemplateSignature()
		{
			return new __ImplRedefinableTemplateSignature();
		}
		public static Region Region()
		{
			return new __ImplRegion();
		}
		public static RemoveStructuralFeatureValueAction RemoveStructuralFeatureValueAction()
		{
			return new __ImplRemoveStructuralFeatureValueAction();
		}
		public static RemoveVariableValueAction RemoveVariableValueAction()
		{
			return new __ImplRemoveVariableValueAction();
		}
		public static ReplyAction ReplyAction()
		{
			// ReplyAction, SendObjectAction and SendSignalAction only construct elements. None of
			// them sends or replies to anything when called.
			return new __ImplReplyAction();
		}
		public static SendObjectAction SendObjectAction()
		{
			return new __ImplSendObjectAction();
		}
		public static SendSignalAction SendSignalAction()
		{
			return new __ImplSendSignalAction();
		}
		public static Signal Signal()
		{
			return new __ImplSignal();
		}
		public static SignalTrigger SignalTrigger()
		{
			return new __ImplSignalTrigger();
		}
		public static Slot Slot()
		{
			return new __ImplSlot();
		}
		public static StartOwnedBehaviorAction StartOwnedBehaviorAction()
		{
			return new __ImplStartOwnedBehaviorAction();
		}
		/// <summary>
		/// Create has no fields, so concurrent calls from several threads share nothing in this
		/// class. Any threading concerns lie in the returned objects themselves.
		/// </summary>
		public static State State()
		{
			return new __ImplState();
		}
		public static StateInvariant StateInvariant()
		{
			return new __ImplStateInvariant();
		}
		public static StateMachine StateMachine()
		{
			return new __ImplStateMachine();
		}
		public static Stereotype Stereotype()
		{
			return new __ImplStereotype();
		}
		public static Stop Stop()
		{
			// Stop only builds the element; calling it halts nothing in the running program.
			return new __ImplStop();
		}
		public static StringExpression StringExpression()
		{
			return new __ImplStringExpression();
		}
		public static StructuredActivityNode StructuredActivityNode()
		{
			return new __ImplStructuredActivityNode();
		}
		public static Substitution Substitution()
		{
			return new __ImplSubstitution();
		}
		public static TemplateBinding TemplateBinding()
		{
			return new __ImplTemplateBinding();
		}
		/// <summary>
		/// TemplateParameter and its subkinds each have their own factory method.
		/// </summary>
		public static TemplateParameter TemplateParameter()
		{
			return new __ImplTemplateParameter();
		}
		public static TemplateParameterSubstitution TemplateParameterSubstitution()
		{
			return new __ImplTemplateParameterSubstitution();
		}
		public static TemplateSignature TemplateSignature()
		{
			return new __ImplTemplateSignature();
		}
		public static TestIdentityAction TestIdentityAction()
		{
			return new __ImplTestIdentityAction();
		}
		public static TimeConstraint TimeConstraint()
		{
			return new __ImplTimeConstraint();
		}
		public static TimeExpression TimeExpression()
		{
			// TimeExpression is returned without evaluating any expression. Its content is set
			// later through the element's members.
			return new __ImplTimeExpression();
		}
		public static TimeInterval TimeInterval()
		{
			return new __ImplTimeInterval();
		}
		public static TimeObservationAction TimeObservationAction()
		{
			return new __ImplTimeObservationAction();
		}
		public static TimeTrigger TimeTrigger()
		{
			return new __ImplTimeTrigger();
		}
		public static Transition Transition()
		{
			// Transition is created with no source or target attached here. Those must be set by
			// the caller before the element is used.
			return new __ImplTransition();
		}
		public static Usage Usage()
		{
			return new __ImplUsage();
		}
		public static UseCase UseCase()
		{
			return new __ImplUseCase();
		}
		public static ValuePin ValuePin()
		{
			return new __ImplValuePin();
		}
		/// <summary>
		/// If the __ImplVariable constructor throws, the exception passes straight to the caller,
		/// and no partly built element is handed back.
		/// </summary>
		public static Variable Variable()
		{
			// Variable is the last method; a new element kind needs an interface, an __Impl class
			// and a method here.
			return new __ImplVariable();
		}
	}
}
