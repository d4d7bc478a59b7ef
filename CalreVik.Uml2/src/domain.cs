using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using CalreVik.Xmi2;
using MixedSet = CalreVik.Mof2.Collections.MixedSet;
using BasicSet = CalreVik.Mof2.Collections.BasicSet;
using UnionSet = CalreVik.Mof2.Collections.UnionSet;
#pragma warning disable 0108

namespace CalreVik.Uml2
{
    /// <summary>An abstraction relates two elements or sets of elements that represent the same concept at
    /// different levels of abstraction or from different viewpoints.</summary>
    public interface Abstraction : Dependency
    {

        /// <summary>An expression stating the abstraction relationship between the supplier and the client.</summary>
        OpaqueExpression Mapping { get; set; }

    }

    /// <summary>An accept call action that waits for the receipt of a call request communicated from another active object.</summary>
    public interface AcceptCallAction : AcceptEventAction
    {

        /// <summary>The pins on which the return information for replying to this invocation is placed.</summary>
        OutputPin ReturnInformation { get; set; }

        /// <summary>Description of the event being waited for.</summary>
        CallTrigger Trigger { get; set; }

    }

    /// <summary>An accept event action is an action that waits for the occurrence of an event that meets specified
    /// conditions. AcceptEventAction also encapsulates the description of the kind of event handled and the
    /// details of the event occurrence accepted and retrieved.</summary>
    public interface AcceptEventAction : Action
    {

        /// <summary>Designates an effective result pin, by value stipulating the value when the trigger fires.</summary>
        MixedSet Result { get; }

        /// <summary>List of events that the action accepts.</summary>
        Trigger Trigger { get; set; }

    }

    /// <summary>A set of actions abstractly representing a behavior, with the refinements by associations, conditionals, loops,
    /// expansions and sequences for CompleteActions, and the refinements for BasicActions.</summary>
    public interface Action : ExecutableNode
    {
        /// <summary>The classifier that owns this behavior or the classifier that is the context for the execution
        /// of the behavior. This is derived by taking the owning classifier of the behavior, if it is directly
        /// owned by a classifier, or the context of the behavior that owns it, if it has one.</summary>
        Classifier Context { get; set; }

        /// <summary>A specification of the computation or effect performed when executing the Behavior.</summary>
        string Effect { get; set; }

        /// <summary>The Behavior paramters that are input parameters.</summary>
        UnionSet Input { get; }

        /// <summary>Condition on the local postcondition that must necessarily be satisfied prior to execution
        /// of the action.</summary>
        MixedSet LocalPostcondition { get; }

        /// <summary>Condition on the local precondition that must necessarily be satisfied prior to execution
        /// of the action.</summary>
        MixedSet LocalPrecondition { get; }

        /// <summary>The behavior parameters that are output parameters.</summary>
        UnionSet Output { get; }

    }

    /// <summary>
    /// Activity inherits Behavior, so it carries both its own Action, Node and Edge collections and
    /// everything Behavior and Class declare. The collection members are get-only, so callers add
    /// and remove items through the returned set rather than assigning a new one.
    /// </summary>
    public interface Activity : Behavior
    {

        /// <summary>
        /// Get-only, like every MixedSet here: the owning element keeps the one instance, and all
        /// changes go through that instance.
        /// </summary>
        MixedSet Action { get; }

        string Body { get; set; }

        MixedSet Edge { get; }

        MixedSet Group { get; }

        /// <summary>
        /// Two independent flags. Setting one does not change the other.
        /// </summary>
        bool IsReadOnly { get; set; }

        bool IsSingleExecution { get; set; }

        string Language { get; set; }

        MixedSet Node { get; }

        MixedSet StructuredNode { get; }

    }

    /// <summary>
    /// An edge has one Source and one Target node, each settable. ActivityNode exposes Incoming and
    /// Outgoing as separate sets, and nothing in these declarations ties the two sides together.
    /// </summary>
    public interface ActivityEdge : RedefinableElement
    {

        Activity Activity { get; set; }

        ValueSpecification Guard { get; set; }

        MixedSet InGroup { get; }

        MixedSet InPartition { get; }

        StructuredActivityNode InStructuredNode { get; set; }

        InterruptibleActivityRegion InterruptibleRegion { get; set; }

        /// <summary>
        /// A single node. A nullable reference means an edge can exist with no source while a model
        /// is being built.
        /// </summary>
        ActivityNode Source { get; set; }

        ActivityNode Target { get; set; }

        ValueSpecification Weight { get; set; }

    }

    /// <summary>
    /// Group containment is two-way: Subgroup on the parent, SuperGroup on the child. Both are
    /// declared separately, so a change to one side is not implied by this interface to reach the
    /// other.
    /// </summary>
    public interface ActivityGroup : Element
    {

        Activity Activity { get; set; }

        MixedSet EdgeContents { get; }

        MixedSet NodeContents { get; }

        /// <summary>
        /// Declared as a UnionSet. ActivityPartition redeclares a member of the same name as a
        /// MixedSet, which hides this one.
        /// </summary>
        UnionSet Subgroup { get; }

        ActivityGroup SuperGroup { get; set; }

    }

    /// <summary>
    /// A node can belong to several partitions and several interruptible regions, since those
    /// members are sets. It has at most one InStructuredNode.
    /// </summary>
    public interface ActivityNode : RedefinableElement
    {

        Activity Activity { get; set; }

        MixedSet Incoming { get; }

        MixedSet InGroup { get; }

        MixedSet InPartition { get; }

        StructuredActivityNode InStructuredNode { get; set; }

        MixedSet InterruptibleRegion { get; }

        MixedSet Outgoing { get; }

    }

    public interface ActivityParameterNode : ObjectNode
    {

        Parameter Parameter { get; set; }

    }

    /// <summary>
    /// This redeclares Subgroup with a different set type from ActivityGroup. The warning
    /// suppression at the top of the file keeps this from being flagged. Code that holds the object
    /// as an ActivityGroup reaches the UnionSet member, and code that holds it as an
    /// ActivityPartition reaches the MixedSet member.
    /// </summary>
    public interface ActivityPartition : NamedElement, ActivityGroup
    {

        bool IsDimension { get; set; }

        bool IsExternal { get; set; }

        Element Represents { get; set; }

        /// <summary>
        /// Hides ActivityGroup.Subgroup. Which member runs depends on the static type of the
        /// reference, not on the object.
        /// </summary>
        MixedSet Subgroup { get; }

        /// <summary>
        /// Runs alongside the inherited SuperGroup, which is a separate declaration.
        /// </summary>
        ActivityPartition SuperPartition { get; set; }

    }

    /// <summary>An add structural feature value action is a write structural feature action that adds a value
    /// to a structural feature and, depending on a boolean input value, either adds the value to, or replaces
    /// all existing values of, a structural feature.</summary>
    public interface AddStructuralFeatureValueAction : WriteStructuralFeatureAction
    {

        /// <summary>A pin that provides the position that the structural feature value is to be inserted, or replaced.</summary>
        InputPin InsertAt { get; set; }

        /// <summary>If true, then replace all of a structural feature with the value of value. If false, then
        /// value is added to the structural feature in the position given by insertAt (for features unordered,
        /// the setting of is Replace has no effect).</summary>
        bool IsReplaceAll { get; set; }

    }

    /// <summary>An add variable value action is a write variable action that adds a value
    /// to a variable and, depending on a boolean input value, either adds the value to, or replaces
    /// all existing values of, a variable.</summary>
    public interface AddVariableValueAction : WriteVariableAction
    {

        /// <summary>A pin that provides the position that the variable value is to be inserted, or replaced.</summary>
        InputPin InsertAt { get; set; }

        /// <summary>If true, then replace all of a variable with the value of value. If false, then
        /// value is added to the variable in the position given by insertAt (for features unordered,
        /// the setting of is Replace has no effect).</summary>
        bool IsReplaceAll { get; set; }
    }

    /// <summary>
    /// The numeric values are fixed explicitly and the underlying type is byte. Stored or
    /// serialized values depend on these numbers, so reordering or renumbering the members changes
    /// what existing data means.
    /// </summary>
    public enum AggregationKind : byte
    {
        none = 0,
        shared = 1,
        composite = 2,
    }

    /// <summary>An apply function action is an action that executes a primitive function.</summary>
    public interface ApplyFunctionAction : Action
    {

        /// <summary>The input pins representing the parameters of the function.</summary>
        MixedSet Argument { get; }

        /// <summary>The primitive function to be applied by the action.</summary>
        PrimitiveFunction Function { get; set; }

        /// <summary>An output pin that takes on an object token when the action finishes execution
        /// and at the same time that the output of object tokens on any output pins of the action.</summary>
        MixedSet Result { get; }

    }

    /// <summary>
    /// Inherits both DeployedArtifact and Class, so it carries the full classifier member set as
    /// well as the artifact members below.
    /// </summary>
    public interface Artifact : DeployedArtifact, Class
    {

        string FileName { get; set; }

        MixedSet Manifestation { get; }

        MixedSet NestedArtifact { get; }

    }

    /// <summary>
    /// Inherits both Classifier and Relationship. EndType is a BasicSet, while the end collections
    /// are MixedSets.
    /// </summary>
    public interface Association : Classifier, Relationship
    {

        /// <summary>
        /// Returned as a BasicSet, not the MixedSet used for editable ends. It is read-only here,
        /// so it is not assigned directly.
        /// </summary>
        BasicSet EndType { get; }

        bool IsDerived { get; set; }

        MixedSet MemberEnd { get; }

        MixedSet NavigableOwnedEnd { get; }

        MixedSet OwnedEnd { get; }

    }

    /// <summary>
    /// Behavior's Context is typed BehavioredClassifier. Action declares its own Context typed
    /// Classifier, and the two are unrelated members.
    /// </summary>
    public interface Behavior : Class
    {

        BehavioredClassifier Context { get; set; }

        bool IsReentrant { get; set; }

        MixedSet OwnedParameter { get; }

        /// <summary>
        /// Sits beside OwnedParameter as a separate set. This interface does not say whether one is
        /// kept inside the other.
        /// </summary>
        MixedSet Parameter { get; }

        MixedSet Postcondition { get; }

        MixedSet Precondition { get; }

        MixedSet RedefinedBehavior { get; }

        BehavioralFeature Specification { get; set; }

    }

    /// <summary>
    /// Inherits both Feature and Namespace. It declares IsAbstract just as Classifier does, but
    /// neither is an override of the other.
    /// </summary>
    public interface BehavioralFeature : Feature, Namespace
    {

        CallConcurrencyKind Concurrency { get; set; }

        bool IsAbstract { get; set; }

        MixedSet Method { get; }

        MixedSet OwnedParameter { get; }

        MixedSet RaisedException { get; }

    }

    /// <summary>
    /// ClassifierBehavior is a single reference. OwnedBehavior is a set, and these declarations do
    /// not require the first to be a member of the second.
    /// </summary>
    public interface BehavioredClassifier : Classifier
    {

        Behavior ClassifierBehavior { get; set; }

        MixedSet InterfaceRealization { get; }

        MixedSet OwnedBehavior { get; }

        MixedSet OwnedStateMachine { get; }

    }

    /// <summary>A broadcast signal action is an invocation action that transmits its argument values to each potential
    /// target object with the semantics that the requests will arrive eventually and that a failure notice may be
    /// sent if the request cannot eventually be received by a target object. Any reply message is ignored.</summary>
    public interface BroadcastSignalAction : InvocationAction
    {

        /// <summary>The Signal to be sent to target object(s).</summary>
        Signal Signal { get; set; }

    }

    /// <summary>
    /// IsSynchronous is stored as a plain flag. Result is a set that callers fill.
    /// </summary>
    public interface CallAction : InvocationAction
    {

        bool IsSynchronous { get; set; }

        MixedSet Result { get; }

    }

    /// <summary>A call action is an invocation action that invokes a Behavior, passing arguments in the form of values
    /// on input pins of the action and returning values as results of the action.</summary>
    public interface CallBehaviorAction : CallAction
    {

        /// <summary>The Behavior to be invoked.</summary>
        Behavior Behavior { get; set; }

    }

    /// <summary>
    /// Explicit byte values. Renumbering would change how stored models are read back.
    /// </summary>
    public enum CallConcurrencyKind : byte
    {
        sequential = 0,
        guarded = 1,
        concurrent = 2,
    }

    /// <summary>A call operation action is the invocation of an operation on the target object. The argument values
    /// given are sent in a request to perform the invocation. The call may be either synchronous or asynchronous
    /// depending on the value of the isSynchronous attribute inherited from CallAction.</summary>
    public interface CallOperationAction : CallAction
    {

        /// <summary>Operation to be invoked.</summary>
        Operation Operation { get; set; }

        /// <summary>Target object on which the operation is invoked.</summary>
        InputPin Target { get; set; }

    }

    /// <summary>A call trigger is a trigger that fires after a CallEvent occurs. This condition is met when a
    /// corresponding call occurs; that is, a specific operation is invoked.</summary>
    public interface CallTrigger : MessageTrigger
    {
        /// <summary>Specifies the operation being waited for.</summary>
        Operation Operation { get; set; }
    }

    /// <summary>A change trigger is a trigger that fires after a ChangeEvent occurs. This condition is met as soon as the
    /// value of the boolean expression changes from false to true due to a change of data.</summary>
    public interface ChangeTrigger : Trigger
    {
        /// <summary>Boolean expression controlling when instances of the classifier will be created.</summary>
        ValueSpecification ChangeExpression { get; set; }
    }

    /// <summary>A classifier that describes structural features and behavior of a group of
    /// objects.</summary>
    public interface Class : EncapsulatedClassifier, BehavioredClassifier
    {

        /// <summary>
        /// The set members that Class adds on top of EncapsulatedClassifier and
        /// BehavioredClassifier. Both of those parents derive from Classifier, so Classifier
        /// members reach Class through two paths but resolve to one member.
        /// </summary>
        MixedSet Extension { get; }

        bool IsActive { get; set; }

        MixedSet NestedClassifier { get; }

        /// <summary>
        /// Redefines StructuredClassifier.OwnedAttribute; the implementation forwards that member
        /// here.
        /// </summary>
        MixedSet OwnedAttribute { get; }

        MixedSet OwnedOperation { get; }

        MixedSet OwnedReception { get; }

        MixedSet SuperClass { get; }

        /// <summary>
        /// Redefines Classifier.Inherit; the implementation forwards that member here.
        /// </summary>
        BasicSet Inherit(BasicSet inhs);

    }

    /// <summary>
    /// Inherits Namespace, Type and RedefinableElement. The query methods below return new BasicSet
    /// results rather than the live MixedSet collections.
    /// </summary>
    public interface Classifier : Namespace, Type, RedefinableElement
    {

        /// <summary>
        /// UnionSet members such as Attribute and Feature are get-only aggregates over more
        /// specific collections. Items are edited through those specific collections.
        /// </summary>
        UnionSet Attribute { get; }

        UnionSet Feature { get; }

        MixedSet General { get; }

        MixedSet Generalization { get; }

        /// <summary>
        /// Read-only BasicSet with no setter, so inherited members are not assigned directly.
        /// </summary>
        BasicSet InheritedMember { get; }

        bool IsAbstract { get; set; }

        MixedSet Occurrence { get; }

        MixedSet OwnedUseCase { get; }

        MixedSet PowertypeExtent { get; }

        MixedSet RedefinedClassifier { get; }

        CollaborationOccurrence Representation { get; set; }

        MixedSet Substitution { get; }

        /// <summary>
        /// Returns a BasicSet. Whether the result is a fresh set or shares storage with the element
        /// is not fixed here.
        /// </summary>
        BasicSet AllFeatures();

        BasicSet AllParents();

        /// <summary>
        /// Takes another Classifier. What happens when the argument is null is up to the
        /// implementing class.
        /// </summary>
        bool ConformsTo(Classifier other);

        bool HasVisibilityOf(NamedElement n);

        /// <summary>
        /// Takes a set of inheritable members and returns a set. The input and output are both
        /// BasicSet, so results can be passed along in chains.
        /// </summary>
        BasicSet Inherit(BasicSet inhs);

        /// <summary>
        /// The argument is the classifier whose inheritable members are asked for. This is distinct
        /// from the receiver.
        /// </summary>
        BasicSet InheritableMembers(Classifier c);

        /// <summary>
        /// Returns a plain flag. It has no side effects on the model.
        /// </summary>
        bool MaySpecializeType(Classifier c);

        BasicSet Parents();

    }

    /// <summary>A classifier template parameter is a template parameter for a classifier template.</summary>
    public interface ClassifierTemplateParameter : TemplateParameter
    {

        /// <summary>Whether the substitutable element can be a subclass of the actualized classifier.</summary>
        /// <default>false</default>
        bool AllowSubstitutable { get; set; }

    }

    /// <summary>
    /// Clause links to other clauses through PredecessorClause and SuccessorClause sets. Both are
    /// declared independently, so keeping the two directions consistent is a separate step.
    /// </summary>
    public interface Clause : Element
    {

        /// <summary>The computation that is performed if the clause is executed.</summary>
        MixedSet Body { get; }

        /// <summary>The values from the execution of the body that are sent to the conditional node result pins.</summary>
        MixedSet BodyOutput { get; }

        /// <summary>Determines whether (and which one of) the successor clauses of this clause is selected for execution.</summary>
        OutputPin Decider { get; set; }

        /// <summary>A set of clauses that immediately precede this one (i.e., a set of clauses whose success may lead to the
        /// execution of this clause).</summary>
        MixedSet PredecessorClause { get; }

        /// <summary>A set of clauses that immediately follow this one (i.e., a set of clauses that may be successively
        /// tested for selection if the test of this clause fails).</summary>
        MixedSet SuccessorClause { get; }

        /// <summary>The specification of the condition that must be true to select this clause.</summary>
        MixedSet Test { get; }

    }

    /// <summary>
    /// Association is a single reference, and Object is the pin holding the instance.
    /// </summary>
    public interface ClearAssociationAction : Action
    {

        Association Association { get; set; }

        /// <summary>The object whose links are to be cleared. The type of the action must conform to the
        /// type of one of the ends of the association (the opposite end of the cleared links from object).</summary>
        InputPin Object { get; set; }

    }

    /// <summary>A collaboration defines how potentially independent actors, operating as roles on some contributing
    /// instances, work together to achieve a common purpose.</summary>
    public interface Collaboration : StructuredClassifier, BehavioredClassifier
    {

        /// <summary>The defined roles that must be fulfilled in the collaboration.</summary>
        MixedSet CollaborationRole { get; }
    }

    /// <summary>A collaboration-use is a usage of a collaboration with a set of role bindings used to specify which instance roles
    /// in the collaboration are represented by which properties of the classifier context of the occurrence.</summary>
    public interface CollaborationOccurrence : NamedElement
    {

        /// <summary>The binding of a instance of a collaboration onto elements in the instance of the classifier in which the
        /// interaction occurrence and the collaboration occurrence is used.</summary>
        MixedSet RoleBinding { get; }

        /// <summary>The collaboration being used in the collaboration occurrence.</summary>
        Collaboration Type { get; set; }

    }

    /// <summary>
    /// InteractionOperator selects the kind of fragment, and Operand holds its parts in a MixedSet.
    /// </summary>
    public interface CombinedFragment : InteractionFragment
    {

        MixedSet CfragmentGate { get; }

        InteractionOperator InteractionOperator { get; set; }

        MixedSet Operand { get; }

    }

    /// <summary>
    /// Comment derives from TemplateableElement, and Element exposes OwnedComment. The text exists
    /// twice, as a plain Body string and as a BodyExpression, and the two are set separately.
    /// </summary>
    public interface Comment : TemplateableElement
    {

        MixedSet AnnotatedElement { get; }

        string Body { get; set; }

        StringExpression BodyExpression { get; set; }

    }

    /// <summary>
    /// Redeclares OwnedMember. Code holding a Component reaches this member rather than the one on
    /// its parents.
    /// </summary>
    public interface Component : Class
    {

        bool IsIndirectlyInstantiated { get; set; }

        MixedSet OwnedMember { get; }

        MixedSet Provided { get; }

        MixedSet Realization { get; }

        MixedSet Required { get; }

    }

    /// <summary>A conditional node is a structured activity node that represents an exclusive choice among some
    /// alternatives. Each alternative is represented by a Clause.</summary>
    public interface ConditionalNode : StructuredActivityNode
    {

        /// <summary>The clauses that are the exclusive choice to be executed.</summary>
        MixedSet Clause { get; }

        /// <summary>Indicates whether at most one Clause will have a successful test. (Only one
        /// clause is executed.)</summary>
        /// <default>false</default>
        bool IsAssured { get; set; }

        /// <summary>Indicates whether the tests of different clauses are mutually exclusive. (A test may
        /// succeed only for at most one Clause.)</summary>
        /// <default>false</default>
        bool IsDeterminate { get; set; }

        /// <summary>A result from the conditional node. It is taken from a result of one of the clauses that
        /// is connected to this result.</summary>
        MixedSet Result { get; }

    }

    /// <summary>
    /// Inherits NamedElement and ParameterableElement.
    /// </summary>
    public interface ConnectableElement : NamedElement, ParameterableElement
    {

        /// <summary> A set of ends in the number of connections to which this role may be involved when fulfilled by
        /// run time instances.</summary>
        MixedSet End { get; }

    }

    /// <summary>
    /// Entry and Exit are independent sets.
    /// </summary>
    public interface ConnectionPointReference : Vertex
    {

        MixedSet Entry { get; }

        MixedSet Exit { get; }

    }

    /// <summary>
    /// Type is a single Association that may be null. End and Contract are sets.
    /// </summary>
    public interface Connector : Feature
    {

        MixedSet Contract { get; }

        MixedSet End { get; }

        ConnectorKind Kind { get; set; }

        MixedSet RedefinedConnector { get; }

        Association Type { get; set; }

    }

    /// <summary>A connector end is an endpoint of a connector, which attaches the connector to a connectable element.</summary>
    public interface ConnectorEnd : MultiplicityElement
    {

        /// <summary>The property that specifies a role for this connector end based on the definition of the type of the
        /// containing connector.</summary>
        Property DefiningEnd { get; set; }

        /// <summary>Implicit representation of the internal property representing the internal structure matching the port in the
        /// characterizing class of the role.</summary>
        Property PartWithPort { get; set; }

        /// <summary>The connectable element attached to the connector end.</summary>
        ConnectableElement Role { get; set; }

    }

    /// <summary>
    /// Explicit byte values, so persisted data relies on these numbers staying put.
    /// </summary>
    public enum ConnectorKind : byte
    {
        assembly = 0,
        delegation = 1,
    }

    /// <summary>
    /// Context is a single Namespace. ConstrainedElement is a set with no fixed size.
    /// </summary>
    public interface Constraint : PackageableElement
    {

        MixedSet ConstrainedElement { get; }

        Namespace Context { get; set; }

        ValueSpecification Specification { get; set; }

    }

    /// <summary>A continuation is a syntactical way to define continuations of different branches of an alternative
    /// CombinedFragment. Continuations are intuitively similar to labels representing a common point in control
    /// flow.</summary>
    public interface Continuation : InteractionFragment
    {

        /// <summary>Indicates whether the Continuation is a global declaration (affecting all Lifelines) or whether it
        /// pertains an enclosing Interaction or an enclosing Interaction operand (covered) in the case of a
        /// structured combined fragment.</summary>
        /// <default>true</default>
        bool Setting { get; set; }

    }

    /// <summary>A create link object action is a write link action for a binary link that also creates an object on
    /// the end opposite to the given inputValue.</summary>
    public interface CreateLinkObjectAction : CreateLinkAction
    {

        /// <summary>The pin which is to hold the object created by this CreateLinkObjectAction.</summary>
        OutputPin Result { get; set; }

    }

    /// <summary>A create object action is an action that instantiates a class.</summary>
    public interface CreateObjectAction : Action
    {

        /// <summary>The class to be instantiated.</summary>
        Classifier Classifier { get; set; }

        /// <summary>The pin on which the instantiated object is placed.</summary>
        OutputPin Result { get; set; }

    }

    /// <summary>
    /// DataType declares OwnedOperation, as Class does, but the two do not share a declaration.
    /// Code that works with both must handle each type.
    /// </summary>
    public interface DataType : Classifier
    {

        MixedSet OwnedAttribute { get; }

        MixedSet OwnedOperation { get; }

    }

    /// <summary>A decision node is intended to choose between one of a set of outgoing flows based on the values of
    /// the incoming tokens and evaluation of guards. There are two forms of decision node: one with both a
    /// decision input flow and decision input behavior and one with only the decision input behavior. Alternatively,
    /// a decision node with no incoming object flows is a dynamic choice determined by the guards.</summary>
    public interface DecisionNode : ControlNode
    {

        /// <summary>A decision input Behavior to be used to determine the object flows to traverse.</summary>
        Behavior DecisionInput { get; set; }

    }

    /// <summary>
    /// Client and Supplier are sets rather than single references, so a dependency can have many on
    /// each side.
    /// </summary>
    public interface Dependency : DirectedRelationship, PackageableElement
    {

        MixedSet Client { get; }

        MixedSet Supplier { get; }

    }

    /// <summary>
    /// Both a DeployedArtifact set and a Deployments set are declared, along with a single Node
    /// target. The names differ only slightly, so take care to pick the right one.
    /// </summary>
    public interface Deployment : Dependency
    {

        MixedSet DeployedArtifact { get; }

        MixedSet Deployments { get; }

        DeploymentTarget Node { get; set; }

    }

    /// <summary>
    /// Location values are plain strings with no format enforced here.
    /// </summary>
    public interface DeploymentSpecification : Artifact
    {

        string DeploymentLocation { get; set; }

        string ExecutionLocation { get; set; }

    }

    /// <summary>
    /// The target sees both DeployedElement and Deployment sets.
    /// </summary>
    public interface DeploymentTarget : NamedElement
    {

        MixedSet DeployedElement { get; }

        MixedSet Deployment { get; }

    }

    /// <summary>A destroy object action is an action that destroys an object.</summary>
    public interface DestroyObjectAction : Action
    {

        /// <summary>The object to be destroyed.</summary>
        InputPin Target { get; set; }

    }

    /// <summary>
    /// Source and Target are UnionSets here. ActivityEdge, which is not a DirectedRelationship,
    /// uses single nodes with the same names.
    /// </summary>
    public interface DirectedRelationship : Relationship
    {

        UnionSet Source { get; }

        UnionSet Target { get; }

    }

    /// <summary>Duration defines the distance between two events.</summary>
    public interface Duration : ValueSpecification, TypedElement
    {
        /// <summary>
        /// A MixedSet of events. The interface puts no limit on how many it holds.
        /// </summary>
        MixedSet Event { get; }

        /// <summary>Specifies whether the point of observation is before sending the message or after completion of the action.</summary>
        /// <default>false</default>
        bool FirstTime { get; set; }
    }

    /// <summary>A duration constraint defines a DurationInterval that constrains the distance between two events.</summary>
    public interface DurationConstraint : IntervalConstraint
    {

        /// <summary>Specification of the duration constraint that is the distance between two events.</summary>
        DurationInterval Specification { get; set; }
    }

    /// <summary>A duration interval denotes an interval of the possible distances between two events.</summary>
    public interface DurationInterval : Interval
    {
        /// <summary>A duration denoting the maximum distance between two events.</summary>
        Duration Max { get; set; }

        /// <summary>A duration denoting the minimum distance between two events.</summary>
        Duration Min { get; set; }
    }

    /// <summary>
    /// Adds a single Duration reference to the write structural feature action.
    /// </summary>
    public interface DurationObservationAction : WriteStructuralFeatureAction
    {

        Duration Duration { get; set; }

    }

    /// <summary>
    /// The root of the hierarchy. Owner is settable, while OwnedElement is a get-only UnionSet, so
    /// ownership is changed from the child side or through specific owned collections.
    /// </summary>
    public interface Element
    {

        BasicSet OwnedComment { get; }

        UnionSet OwnedElement { get; }

        Element Owner { get; set; }

        /// <summary>
        /// Returns a BasicSet of everything owned, including elements owned indirectly. How deep
        /// the walk goes is left to the implementation.
        /// </summary>
        BasicSet AllOwnedElements();

        /// <summary>
        /// Returns an IList. The list's contents are not typed by this declaration.
        /// </summary>
        IList DeleteAllReferencesTo(Element element);

        /// <summary>
        /// A query that returns a flag.
        /// </summary>
        bool MustBeOwned();

    }

    /// <summary>
    /// Alias and GetName sit side by side. GetName is a method, not a property, so callers may see
    /// a value other than the raw Name.
    /// </summary>
    public interface ElementImport : DirectedRelationship
    {

        /// <summary>
        /// A plain string that may be null or empty. This interface does not say how GetName treats
        /// it.
        /// </summary>
        string Alias { get; set; }

        PackageableElement ImportedElement { get; set; }

        Namespace ImportingNamespace { get; set; }

        VisibilityKind Visibility { get; set; }

        string GetName();

    }

    /// <summary>
    /// OwnedPort is get-only, like the other owned collections.
    /// </summary>
    public interface EncapsulatedClassifier : StructuredClassifier
    {

        MixedSet OwnedPort { get; }

    }

    /// <summary>
    /// Literals are held in the OwnedLiteral set, and each EnumerationLiteral keeps its own
    /// Enumeration back-reference.
    /// </summary>
    public interface Enumeration : DataType
    {

        MixedSet OwnedLiteral { get; }

    }

    /// <summary>
    /// An EnumerationLiteral is an InstanceSpecification, so it also carries slots, classifiers and
    /// a deployment target.
    /// </summary>
    public interface EnumerationLiteral : InstanceSpecification
    {

        Enumeration Enumeration { get; set; }

    }

    /// <summary>An event occurrence is a point along a Lifeline that represents any event that may occur.</summary>
    public interface EventOccurrence : MessageEnd, InteractionFragment
    {
        /// <summary>The Lifeline that this EventOccurrence is covering.</summary>
        Lifeline Covered { get; set; }
        
        /// <summary>
        /// Execution links are held as sets on the occurrence, while ExecutionOccurrence holds a
        /// single Start and a single Finish. The two sides are declared separately.
        /// </summary>
        MixedSet FinishExec { get; }
        
        MixedSet StartExec { get; }
        
        /// <summary>
        /// Ordering links appear as ToAfter and ToBefore sets here, and GeneralOrdering holds
        /// single After and Before ends.
        /// </summary>
        MixedSet ToAfter { get; }
        
        MixedSet ToBefore { get; }
    }

    /// <summary>
    /// Each handler holds a single protected node and a single handler body. ExceptionType is a
    /// set.
    /// </summary>
    public interface ExceptionHandler : Element
    {

        ObjectNode ExceptionInput { get; set; }

        MixedSet ExceptionType { get; }

        ExecutableNode HandlerBody { get; set; }

        ExecutableNode ProtectedNode { get; set; }

    }

    /// <summary>
    /// Handler is a MixedSet, so one node may have several handlers.
    /// </summary>
    public interface ExecutableNode : ActivityNode
    {

        MixedSet Handler { get; }

    }

    /// <summary>
    /// Start and Finish are single EventOccurrence references and can be set independently.
    /// </summary>
    public interface ExecutionOccurrence : InteractionFragment
    {
        /// <summary>The traces of behavior occurring during this execution specification.</summary>
        MixedSet Behavior { get; }

        EventOccurrence Finish { get; set; }

        EventOccurrence Start { get; set; }

    }

    /// <summary>
    /// Explicit byte values, which serialized models depend on.
    /// </summary>
    public enum ExpansionKind : byte
    {
        parallel = 0,
        iterative = 1,
        stream = 2,
    }

    /// <summary>
    /// A node can reference one region as input and another as output. The two references are
    /// independent.
    /// </summary>
    public interface ExpansionNode : ObjectNode
    {

        ExpansionRegion RegionAsInput { get; set; }

        ExpansionRegion RegionAsOutput { get; set; }

    }

    /// <summary>
    /// ExpansionRegion holds InputElement and OutputElement sets, and ExpansionNode points back
    /// through RegionAsInput and RegionAsOutput.
    /// </summary>
    public interface ExpansionRegion : StructuredActivityNode
    {

        /// <summary>The input collections which are to be expanded within the expansion region.</summary>
        MixedSet InputElement { get; }

        /// <summary>Indicates whether the expansion will be executed concurrently, iteratively, or in a flow.</summary>
        ExpansionKind Mode { get; set; }

        /// <summary>
        /// The counterpart set to InputElement.
        /// </summary>
        MixedSet OutputElement { get; }

    }

    /// <summary>
    /// Symbol is a plain string, and Operand holds sub-expressions.
    /// </summary>
    public interface Expression : OpaqueExpression
    {

        MixedSet Operand { get; }

        string Symbol { get; set; }

    }

    /// <summary>An extend dependency is a directed relationship from an extending dependency. The base use
    /// case may also be extended by behavior of more than one extending use case and the behavior
    /// of an extending use case may also be used by more than one base use case. The extension takes place
    /// at one or more specific extension points in the base use case.</summary>
    public interface Extend : DirectedRelationship
    {

        /// <summary>A condition that must be fulfilled if the extension is to take place.</summary>
        Constraint Condition { get; set; }
        
        /// <summary>
        /// The base use case being extended.
        /// </summary>
        UseCase ExtendedCase { get; set; }
        
        /// <summary>
        /// The extending use case. Extension here is a property name, not the Extension association
        /// type.
        /// </summary>
        UseCase Extension { get; set; }
        
        /// <summary>A list of extension points in the base use case.</summary>
        MixedSet ExtensionLocation { get; }

    }

    /// <summary>
    /// Hides Association.OwnedEnd with a single ExtensionEnd. The member that is read depends on
    /// whether the reference is typed Extension or Association.
    /// </summary>
    public interface Extension : Association
    {

        /// <summary>Indicates whether there is always an extension instance when an instance of the source metaclass is instantiated.</summary>
        bool IsRequired { get; set; }

        /// <summary>Reference to the metaclass that is extended.</summary>
        Class Metaclass { get; set; }

        /// <summary>
        /// A single end, while Association's OwnedEnd of the same name is a MixedSet.
        /// </summary>
        ExtensionEnd OwnedEnd { get; set; }

    }

    /// <summary>An extension end is an association end that identies the role that the metaclass plays in the extension.
    /// It reifies the role as a property whose type is the metaclass of the extension.</summary>
    public interface ExtensionEnd : Property
    {

        /// <summary>
        /// Redeclares Type as Stereotype. The property is typed Stereotype on ExtensionEnd.
        /// </summary>
        Stereotype Type { get; set; }

    }

    /// <summary>
    /// Holds a single back-reference to its use case.
    /// </summary>
    public interface ExtensionPoint : RedefinableElement
    {

        UseCase UseCase { get; set; }

    }

    /// <summary>
    /// FeaturingClassifier is a UnionSet, so a feature may be featured by several classifiers.
    /// </summary>
    public interface Feature : RedefinableElement
    {

        /// <summary>
        /// Get-only aggregate.
        /// </summary>
        UnionSet FeaturingClassifier { get; }

        bool IsStatic { get; set; }

    }

    /// <summary>
    /// Before and After are single event occurrences.
    /// </summary>
    public interface GeneralOrdering : NamedElement
    {

        EventOccurrence After { get; set; }

        EventOccurrence Before { get; set; }

    }

    /// <summary>
    /// General and Specific are each one Classifier. Classifier.Generalization and
    /// Classifier.General are separate sets that are not tied to these by the declaration.
    /// </summary>
    public interface Generalization : DirectedRelationship
    {

        Classifier General { get; set; }

        MixedSet GeneralizationSet { get; }

        bool IsSubstitutable { get; set; }

        Classifier Specific { get; set; }

    }

    /// <summary>
    /// Generalization is a set.
    /// </summary>
    public interface GeneralizationSet : PackageableElement
    {

        MixedSet Generalization { get; }

        /// <summary>Indicates if the Generalization tree is covered.</summary>
        bool IsCovering { get; set; }

        /// <summary>Indicates if the Generalization tree is disjoint.</summary>
        bool IsDisjoint { get; set; }

        /// <summary>Represents instances of the classifiers in the generalization set.</summary>
        Classifier Powertype { get; set; }

    }

    /// <summary>An include dependency is a directed relationship that relates two use cases where the source
    /// use case explicitly incorporates the behavior of another use case at a location specified in the source.
    /// The included use case never gets to decide whether it will be included or not. The inclusion is inserted
    /// into the source - there is no dynamic choice to be made.</summary>
    public interface Include : DirectedRelationship
    {

        /// <summary>The use case that is to be included into the including use case.</summary>
        UseCase Addition { get; set; }

        /// <summary>The use case that includes the addition.</summary>
        UseCase IncludingCase { get; set; }

    }

    /// <summary>Characterizes the conveyance of information from a source to a target.</summary>
    public interface InformationFlow : DirectedRelationship
    {

        /// <summary>
        /// Conveyed and Realization are independent sets.
        /// </summary>
        MixedSet Conveyed { get; }

        MixedSet Realization { get; }

    }

    /// <summary>
    /// An InformationItem is a Classifier whose Represented set lists what it stands for.
    /// </summary>
    public interface InformationItem : Classifier
    {

        /// <summary>
        /// A get-only set.
        /// </summary>
        MixedSet Represented { get; }

    }

    /// <summary>An instance specification is a model element that represents an instance in a modeled system.</summary>
    public interface InstanceSpecification : PackageableElement, DeploymentTarget, DeployedArtifact
    {

        /// <summary>The classifier that defines the properties and structure of the instance specification.</summary>
        MixedSet Classifier { get; }

        /// <summary>A slot giving the value or values of a structural feature of the instance. An instance specification can
        /// have one slot per structural feature of its classifiers, including inherited features.</summary>
        MixedSet Slot { get; }

        /// <summary>An instance specification specifies an instance of a classifier. If not empty, then the specification element
        /// is a surrogate that represents a complex model of data and behavior that represents one or many instances.</summary>
        ValueSpecification Specification { get; set; }

    }

    /// <summary>
    /// Holds one InstanceSpecification reference, which may be null.
    /// </summary>
    public interface InstanceValue : ValueSpecification, TypedElement
    {

        InstanceSpecification Instance { get; set; }

    }

    /// <summary>
    /// Inherits both InteractionFragment and Behavior, so it is at once a fragment and a behavior
    /// with parameters. Fragment, Lifeline and Message are its owned sets.
    /// </summary>
    public interface Interaction : InteractionFragment, Behavior
    {

        MixedSet FormalGate { get; }

        MixedSet Fragment { get; }

        MixedSet Lifeline { get; }

        MixedSet Message { get; }

    }

    /// <summary>
    /// Minint and Maxint are ValueSpecifications, not integers, so their values are read through
    /// whatever ValueSpecification yields.
    /// </summary>
    public interface InteractionConstraint : Constraint
    {

        ValueSpecification Maxint { get; set; }

        ValueSpecification Minint { get; set; }

    }

    /// <summary>
    /// Covered is a set here, while EventOccurrence redeclares Covered as a single Lifeline. The
    /// member reached depends on the reference's static type.
    /// </summary>
    public interface InteractionFragment : NamedElement
    {

        MixedSet Covered { get; }

        Interaction EnclosingInteraction { get; set; }

        MixedSet GeneralOrdering { get; }

    }

    /// <summary>
    /// ActualGate and Argument are sets.
    /// </summary>
    public interface InteractionOccurrence : InteractionFragment
    {

        MixedSet ActualGate { get; }

        MixedSet Argument { get; }

        /// <summary>Refers to the Interaction to be referenced.</summary>
        Interaction RefersTo { get; set; }

    }

    /// <summary>An interaction operand is a part of the operand of a CombinedFragment.</summary>
    public interface InteractionOperand : InteractionFragment
    {
        /// <summary>The ordered collection of fragments of this operand.</summary>
        MixedSet Fragment { get; }

        /// <summary>The condition that must be fulfilled in order for the operand to execute.</summary>
        InteractionConstraint Guard { get; set; }
    }

    /// <summary>
    /// Byte values fixed from 0 to 11. The order matters for persisted data. "break" is a C#
    /// keyword, hence the @ prefix, and the member name stays "break".
    /// </summary>
    public enum InteractionOperator : byte
    {
        seq = 0,
        alt = 1,
        opt = 2,
        @break = 3,
        par = 4,
        strict = 5,
        loop = 6,
        critical = 7,
        neg = 8,
        assert = 9,
        ignore = 10,
        consider = 11,
    }

    /// <summary>
    /// Interface has its own OwnedAttribute, OwnedOperation and OwnedReception, declared separately
    /// from those on Class and DataType.
    /// </summary>
    public interface Interface : Classifier
    {

        MixedSet NestedInterface { get; }

        MixedSet OwnedAttribute { get; }

        MixedSet OwnedOperation { get; }

        MixedSet OwnedReception { get; }

        /// <summary>
        /// A single protocol state machine, or null.
        /// </summary>
        ProtocolStateMachine Protocol { get; set; }

        MixedSet RedefinedInterface { get; }

    }

    /// <summary>An interface realization is a specialized realization relationship between a classifier that conforms to
    /// an interface and the interface itself. It is semantically the supplying of services specified in the interface by the classifier.</summary>
    public interface InterfaceRealization : Realization
    {

        /// <summary>The interface that is realized by the implementing classifier.</summary>
        Interface Contract { get; set; }

        /// <summary>The classifier that owns this interface realization and therefore realizes all of the elements in the supplier interface.
        /// The classifier is said to support all of the features of the interface.</summary>
        BehavioredClassifier ImplementingClassifier { get; set; }

    }

    /// <summary>
    /// Redeclares EdgeContents as a single ActivityEdge, hiding ActivityGroup's MixedSet. Through
    /// an ActivityGroup reference the set is returned, and through this type the single edge is
    /// returned.
    /// </summary>
    public interface InterruptibleActivityRegion : ActivityGroup
    {

        ActivityEdge EdgeContents { get; set; }

        /// <summary>
        /// InterruptingEdge is a set.
        /// </summary>
        MixedSet InterruptingEdge { get; }

    }

}
