/*
 * Maps UML 2 XMI to and from the CalreVik.Uml2 model through the hooks of XmiSerializerBase.
 * InitDeserialization, InitCompletion and InitSerialization fill the name fields from NT, and each
 * later one calls the one before it. In the first pass, DeserializeElementInNs sends an element to
 * a Deserialize_ method, which creates the object and offers each child to a chain of
 * DeserCompElemsIn_ handlers. In the second pass, CompleteCurrentElement sends the element to a
 * Complete_ method that runs Set_ and CompleteCompElemsIn_ chains. Each handler returns a bool,
 * and a chain stops at the first true. Writing goes through GetXsiType, GetXmlNs, GetXmlPrefix and
 * SerializeObject.
 */
using System;
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace CalreVik.Uml2.Serialization
{
	/// <summary>
	/// Reads and writes UML 2 XMI for the CalreVik.Uml2 model. Reading runs in two passes: the
	/// Deserialize_ methods build objects and their owned children, then the Complete_ methods walk
	/// the same XML again and set attributes and cross-references. Every name is compared with
	/// ReferenceEquals, so each one must be atomized in the shared name table before it is
	/// compared.
	/// </summary>
	public class Serializer : CalreVik.Xmi2.XmiSerializerBase
 	{
 		/// <summary>
 		/// The UML namespace URI, used when reading and when writing. Elements and attributes in
 		/// any other namespace, apart from the empty one, are skipped throughout.
 		/// </summary>
 		private const string URI = "http://schema.omg.org/spec/uml/2.0/uml.xmi";
		/// <summary>
		/// The fields below hold names atomized in NT. Fields ending in Type hold XMI type names,
		/// the _impl fields hold implementation class names, and the rest hold property names,
		/// enumeration literals or namespace strings. Each field is null until the Init method that
		/// adds it has run. ReferenceEquals(null, null) is true, so running the Init methods first
		/// is what stops an unknown child name, which NameTable.Get returns as null, from matching
		/// an unset field.
		/// </summary>
		private string _actorType;
		private string _addition;
		private string _aggregation;
		private string _alias;
		private string _annotatedElement;
		private string _appliedProfile;
		private string _assembly;
		private string _association;
		private string _associationType;
		/// <summary>
		/// Two setters claim this name: Set_CommentAttribute and Set_OpaqueExpressionAttribute. No
		/// completion chain contains both, so a body value lands on a comment or on an opaque
		/// expression depending only on the element's type.
		/// </summary>
		private string _body;
		private string _bodyCondition;
		private string _classifierType;
		private string _classType;
		private string _client;
		private string _commentType;
		/// <summary>
		/// An AggregationKind literal, not a property name. GetAggregationKind compares the
		/// attribute text against it, _none and _shared, and any other text throws.
		/// </summary>
		private string _composite;
		private string _condition;
		private string _connectorEndType;
		private string _connectorType;
		private string _constraintType;
		private string _constrainedElement;
		private string _contract;
		private string _dataTypeType;
		/// <summary>
		/// Set_ParameterAttribute and Set_PropertyAttribute both claim this name. In both, the
		/// value is stored as a plain string taken from StringValue, not as an owned value
		/// specification.
		/// </summary>
		private string _default;
		private string _delegation;
		private string _direction;
		private string _elementImportType;
		/// <summary>
		/// This name means two different things. In Set_ConnectableElementAttribute it is a
		/// reference list of connector ends; in the Connector handlers it names owned ConnectorEnd
		/// children. The Connector chains leave ConnectableElement out, so on a connector only the
		/// owned form applies.
		/// </summary>
		private string _end;
		private string _enumerationLiteralType;
		private string _enumerationType;
		private string _expressionType;
		private string _extend;
		private string _extendedCase;
		private string _extendType;
		private string _extensionEndType;
		private string _extensionLocation;
		private string _extensionPoint;
		private string _extensionPointType;
		private string _extensionType;
		private string _general;
		private string _generalization;
		private string _generalizationType;
		/// <summary>
		/// The _impl fields are compared by reference with the implClass argument of GetXsiType.
		/// Each must hold the same text as the implementation class name it stands for, or writing
		/// that class throws.
		/// </summary>
		private string _implActor;
		private string _implAssociation;
		private string _implClass;
		private string _implComment;
		private string _implConnector;
		private string _implConnectorEnd;
		private string _implConstraint;
		private string _implDataType;
		private string _implElementImport;
		private string _interfaceRealization;
		private string _interfaceRealizationType;
		private string _implEnumeration;
		private string _implEnumerationLiteral;
		/// <summary>
		/// Holds the .NET namespace text of the model types. GetXmlNs, GetXmlPrefix and
		/// SerializeObject compare their implNs argument with it and throw on any other value.
		/// </summary>
		private string _implCalreVikUml2Ns;
		private string _implExpression;
		private string _implExtend;
		private string _implExtension;
		private string _implExtensionEnd;
		private string _implExtensionPoint;
		private string _implGeneralization;
		private string _implInclude;
		private string _implInterface;
		private string _implInterfaceRealization;
		private string _implModel;
		private string _implOpaqueExpression;
		private string _implOperation;
		private string _implPackage;
		private string _implPackageImport;
		private string _implPackageMerge;
		private string _implParameter;
		private string _implPort;
		private string _implPrimitiveType;
		private string _implProfile;
		private string _implProfileApplication;
		private string _implProperty;
		private string _implStereotype;
		private string _implUseCase;
		private string _importedElement;
		private string _importedPackage;
		private string _importedProfile;
		/// <summary>
		/// _in, _inout, _out and _return are ParameterDirectionKind literals. Only
		/// GetParameterDirectionKind reads them, and it does so against an attribute value, never
		/// against an element name.
		/// </summary>
		private string _in;
		private string _inout;
		private string _include;
		private string _includeType;
		private string _interfaceType;
		/// <summary>
		/// Set_ClassifierAttribute and Set_BehavioralFeatureAttribute both claim this name. The
		/// Operation chain has only the second and every classifier chain has only the first, so
		/// each element type gets exactly one meaning.
		/// </summary>
		private string _isAbstract;
		private string _isActive;
		private string _isBehavior;
		private string _isComposite;
		private string _isDerived;
		private string _isDerivedUnion;
		private string _isLeaf;
		private string _isOrdered;
		private string _isQuery;
		private string _isReadOnly;
		private string _isService;
		private string _isStatic;
		private string _isSubstitutable;
		private string _isUnique;
		/// <summary>
		/// The connector kind property. Its value goes through GetConnectorKind, which accepts only
		/// the assembly and delegation literals.
		/// </summary>
		private string _kind;
		private string _language;
		private string _lower;
		private string _mapping;
		private string _memberEnd;
		private string _mergedPackage;
		private string _mergingPackage;
		private string _metaclassReference;
		private string _metamodelReference;
		private string _modelType;
		private string _name;
		private string _navigableOwnedEnd;
		private string _nestedClassifier;
		private string _nestedInterface;
		private string _nestedPackage;
		/// <summary>
		/// _none, _shared and _composite are the three aggregation literals accepted by
		/// GetAggregationKind.
		/// </summary>
		private string _none;
		private string _opaqueExpressionType;
		private string _operand;
		private string _operation;
		private string _operationType;
		private string _out;
		private string _ownedAttribute;
		private string _ownedComment;
		private string _ownedConnector;
		/// <summary>
		/// The same name is handled twice: the Association handlers build and complete a Property
		/// and add it to a collection, while the Extension handlers build an ExtensionEnd and store
		/// it as a single value.
		/// </summary>
		private string _ownedEnd;
		private string _ownedLiteral;
		private string _ownedOperation;
		private string _ownedParameter;
		private string _ownedPort;
		private string _ownedRule;
		private string _ownedStereotype;
		private string _ownedType;
		private string _ownedUseCase;
		/// <summary>
		/// Holds the lowercase literal for package visibility. _packageType holds the capitalized
		/// type name, and the two are separate entries in NT, so GetVisibilityKindValue rejects the
		/// text "Package".
		/// </summary>
		private string _package;
		private string _packageImport;
		private string _packageImportType;
		private string _packageMerge;
		private string _packageMergeType;
		private string _packageType;
		private string _parameterType;
		private string _partWithPort;
		private string _portType;
		private string _postcondition;
		private string _precondition;
		private string _primitiveTypeType;
		private string _private;
		private string _profileApplicationType;
		private string _profileType;
		private string _propertyType;
		private string _protected;
		private string _public;
		private string _raisedException;
		private string _redefinedClassifier;
		private string _redefinedConnector;
		private string _redefinedElement;
		private string _redefinedInterface;
		private string _redefinedPort;
		private string _redefinedProperty;
		private string _redefinedOperation;
		private string _redefinitionContext;
		private string _return;
		private string _role;
		private string _shared;
		/// <summary>
		/// Constraint reads this name in both passes. As an attribute it is a reference resolved
		/// through ObjectValue; as a child element it is an owned value specification built and
		/// then completed by the composition handlers.
		/// </summary>
		private string _specification;
		private string _stereotypeType;
		private string _subject;
		private string _subsettedProperty;
		private string _superClass;
		private string _supplier;
		private string _symbol;
		private string _templateParameter;
		/// <summary>
		/// Three setters claim this name, each with a different cast: Stereotype in
		/// Set_ExtensionEndAttribute, Association in Set_ConnectorAttribute and Type in
		/// Set_TypedElementAttribute. Which cast applies depends only on which setter comes first
		/// in the element's chain.
		/// </summary>
		private string _type;
		private string _typeType;
		/// <summary>
		/// Atomized form of URI. Every namespace check compares the reader's NamespaceURI with this
		/// field by reference, and GetXmlNs and DeclareNamespaces both write it.
		/// </summary>
		private string _umlNs;
		/// <summary>
		/// The prefix used for UML names when writing. GetXmlPrefix returns it, and it must stay
		/// the same text as the prefix DeclareNamespaces declares.
		/// </summary>
		private string _umlPrefix;
		private string _upper;
		private string _useCase;
		private string _useCaseType;
		private string _valueSpecificationType;
		private string _viewpoint;
		/// <summary>
		/// Claimed by Set_ElementImportAttribute, Set_PackageImportAttribute and
		/// Set_NamedElementAttribute. Each one reads the value through GetVisibilityKindValue, so
		/// all three accept the same four literals.
		/// </summary>
		private string _visibility;
 
		/// <summary>
		/// No names are atomized here. Every name field stays null until one of the Init methods
		/// runs.
		/// </summary>
		public Serializer()
 		{
 		}
		/// <summary>
		/// Names the .NET namespace of the model types. The text is the same as what
		/// InitSerialization atomizes into _implCalreVikUml2Ns.
		/// </summary>
		protected override string DotNetNs
		{
			get { return "CalreVik.Uml2"; }
		}
		/// <summary>
		/// Reports URI as the XMI namespace; this is the same text _umlNs holds once atomized.
		/// </summary>
		protected override string XmiNs
		{
			get { return URI; }
		}
		/// <summary>
		/// Sends the completion pass to the Complete_ method for the element's type. currentType is
		/// compared by reference, so it must be the atomized string from the name table. A type
		/// with no branch here is left without attributes or references, and no error is raised.
		/// </summary>
		protected override void CompleteCurrentElement(string currentNs, string currentType, object current) 
		{
			// Each field holds a distinct atomized name, so at most one branch can match and the
			// order of the tests does not change the result. current is expected to be the object
			// built for the same type name in the first pass, which is why each cast below is
			// expected to hold.
			if (ReferenceEquals(currentType, _actorType))
			{
				Complete_Actor((CalreVik.Uml2.Actor) current);
			}
			else if (ReferenceEquals(currentType, _associationType))
			{
				Complete_Association((CalreVik.Uml2.Association) current);
			}
			else if (ReferenceEquals(currentType, _classType))
			{
				Complete_Class((CalreVik.Uml2.Class) current);
			}
			else if (ReferenceEquals(currentType, _commentType))
			{
				Complete_Comment((CalreVik.Uml2.Comment) current);
			}
			else if (ReferenceEquals(currentType, _connectorEndType))
			{
				Complete_ConnectorEnd((CalreVik.Uml2.ConnectorEnd) current);
			}
			else if (ReferenceEquals(currentType, _connectorType))
			{
				Complete_Connector((CalreVik.Uml2.Connector) current);
			}
			else if (ReferenceEquals(currentType, _constraintType))
			{
				Complete_Constraint((CalreVik.Uml2.Constraint) current);
			}
			else if (ReferenceEquals(currentType, _dataTypeType))
			{
				Complete_DataType((CalreVik.Uml2.DataType) current);
			}
			else if (ReferenceEquals(currentType, _elementImportType))
			{
				Complete_ElementImport((CalreVik.Uml2.ElementImport) current);
			}
			else if (ReferenceEquals(currentType, _enumerationLiteralType))
			{
				Complete_EnumerationLiteral((CalreVik.Uml2.EnumerationLiteral) current);
			}
			else if (ReferenceEquals(currentType, _enumerationType))
			{
				Complete_Enumeration((CalreVik.Uml2.Enumeration) current);
			}
			else if (ReferenceEquals(currentType, _expressionType))
			{
				Complete_Expression((CalreVik.Uml2.Expression) current);
			}
			else if (ReferenceEquals(currentType, _extendType))
			{
				Complete_Extend((CalreVik.Uml2.Extend) current);
			}
			else if (ReferenceEquals(currentType, _extensionType))
			{
				Complete_Extension((CalreVik.Uml2.Extension) current);
			}
			else if (ReferenceEquals(currentType, _extensionEndType))
			{
				Complete_ExtensionEnd((CalreVik.Uml2.ExtensionEnd) current);
			}
			else if (ReferenceEquals(currentType, _extensionPointType))
			{
				Complete_ExtensionPoint((CalreVik.Uml2.ExtensionPoint) current);
			}
			else if (ReferenceEquals(currentType, _generalizationType))
			{
				Complete_Generalization((CalreVik.Uml2.Generalization) current);
			}
			else if (ReferenceEquals(currentType, _includeType))
			{
				Complete_Include((CalreVik.Uml2.Include) current);
			}
			else if (ReferenceEquals(currentType, _interfaceType))
			{
				Complete_Interface((CalreVik.Uml2.Interface) current);
			}
			else if (ReferenceEquals(currentType, _interfaceRealizationType))
			{
				Complete_InterfaceRealization((CalreVik.Uml2.InterfaceRealization) current);
			}
			else if (ReferenceEquals(currentType, _modelType))
			{
				// Model is tested separately from Package. A model is completed by Complete_Model,
				// which runs the Package chains with the Model setter and handler placed in front.
				Complete_Model((CalreVik.Uml2.Model) current);
			}
			else if (ReferenceEquals(currentType, _opaqueExpressionType))
			{
				Complete_OpaqueExpression((CalreVik.Uml2.OpaqueExpression) current);
			}
			else if (ReferenceEquals(currentType, _operationType))
			{
				Complete_Operation((CalreVik.Uml2.Operation) current);
			}
			else if (ReferenceEquals(currentType, _packageImportType))
			{
				Complete_PackageImport((CalreVik.Uml2.PackageImport) current);
			}
			else if (ReferenceEquals(currentType, _packageMergeType))
			{
				Complete_PackageMerge((CalreVik.Uml2.PackageMerge) current);
			}
			else if (ReferenceEquals(currentType, _packageType))
			{
				Complete_Package((CalreVik.Uml2.Package) current);
			}
			else if (ReferenceEquals(currentType, _parameterType))
			{
				Complete_Parameter((CalreVik.Uml2.Parameter) current);
			}
			else if (ReferenceEquals(currentType, _portType))
			{
				Complete_Port((CalreVik.Uml2.Port) current);
			}
			else if (ReferenceEquals(currentType, _primitiveTypeType))
			{
				Complete_PrimitiveType((CalreVik.Uml2.PrimitiveType) current);
			}
			else if (ReferenceEquals(currentType, _profileType))
			{
				Complete_Profile((CalreVik.Uml2.Profile) current);
			}
			else if (ReferenceEquals(currentType, _profileApplicationType))
			{
				Complete_ProfileApplication((CalreVik.Uml2.ProfileApplication) current);
			}
			else if (ReferenceEquals(currentType, _propertyType))
			{
				Complete_Property((CalreVik.Uml2.Property) current);
			}
			else if (ReferenceEquals(currentType, _stereotypeType))
			{
				Complete_Stereotype((CalreVik.Uml2.Stereotype) current);
			}
			else if (ReferenceEquals(currentType, _useCaseType))
			{
				Complete_UseCase((CalreVik.Uml2.UseCase) current);
			}
		}
		/// <summary>
		/// Completes an actor in two steps: its attributes first, then its child elements. Children
		/// are offered only to composition handlers, so an actor property written as a child
		/// element is not read as a value.
		/// </summary>
		private void Complete_Actor(CalreVik.Uml2.Actor current)
		{
 			string prop;
 			string ns;
			// Attribute local names come from the reader's own name table, so they can be compared
			// by reference with the fields filled by NT.Add only while the reader and NT share one
			// table.
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				// Unqualified attributes belong to the element itself, which is why the empty
				// namespace is accepted alongside the UML namespace.
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// The chain stops at the first setter that returns true. More specific
					// metaclasses come first, so a property name claimed by a subtype wins over
					// the same name on a base type.
					if (!Set_ClassifierAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						// Set_ElementAttribute always returns false, so an attribute that no
						// setter claims is dropped without a warning.
						Set_ElementAttribute(current, prop);
					}
				}
			}
			// Child elements hold owned objects. They are completed recursively in the same order
			// the deserialization pass used.
			if (MoveToFirstChild()) 
			{
				// MoveToFirstChild has already placed the reader on the first child, so the
				// do-while handles that child before MoveToNextSibling is called for the first
				// time. An actor with no children skips the whole block.
				do
				{
					ns = XmlReader.NamespaceURI;
					// NameTable.Get returns null for a name that was never added. An unknown child
					// element therefore matches no field and falls through without any effect.
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Of these handlers only three claim names: Classifier (generalization,
						// ownedUseCase), Namespace (packageImport, ownedRule) and Element
						// (ownedComment). This is the same set Deserialize_Actor built objects
						// for, so each child is completed as the type it was created as.
						if (!CompleteCompElemsIn_Classifier(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							// The result is ignored. A child that no handler claims is passed over
							// here; Deserialize_Actor already warned about it, because its chain
							// has the same handlers.
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an association. Its child loop tries the Set_ chain as well as the composition
		/// handlers, so memberEnd, for example, may be given as an attribute or as a child element.
		/// </summary>
		private void Complete_Association(CalreVik.Uml2.Association current)
		{
 			string prop;
 			string ns;
			// Example: a memberEnd attribute reaches Set_AssociationAttribute first and stops
			// there. An isLeaf attribute passes the Association, Classifier, Namespace and Type
			// setters, which all return false, before Set_RedefinableElementAttribute claims it.
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_AssociationAttribute(current, prop) &&
						!Set_ClassifierAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop)) {
						// An attribute that reaches this point matched no setter and changes
						// nothing.
						Set_ElementAttribute(current, prop);
					}
				}
			}
			// An ownedEnd child is claimed by CompleteCompElemsIn_Association and completed as a
			// Property. This matches the Property object that DeserCompElemsIn_Association created
			// for it in the first pass.
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Property values written as child elements, rather than as attributes,
						// are accepted here too. A reference can appear in either form, so the
						// Set_ chain runs before the composition handlers.
						if (!Set_AssociationAttribute(current, prop) &&
							!Set_ClassifierAttribute(current, prop) &&
							!Set_NamespaceAttribute(current, prop) &&
							!Set_TypeAttribute(current, prop) &&
							!Set_RedefinableElementAttribute(current, prop) &&
							!Set_TemplateableElementAttribute(current, prop) &&
							!Set_PackageableElementAttribute(current, prop) &&
							!Set_ParameterableElementAttribute(current, prop) &&
							!Set_NamedElementAttribute(current, prop) &&
							!Set_RelationshipAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_Association(prop) &&
							!CompleteCompElemsIn_Classifier(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							// Reached only after every setter and handler before it returned
							// false. ownedComment is the only name that can still match here.
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a class. Its attribute chain follows the interfaces Class extends, from Class
		/// down to NamedElement and Element, but its child loop tries only composition handlers.
		/// </summary>
		private void Complete_Class(CalreVik.Uml2.Class current)
		{
 			string prop;
 			string ns;
			// Example: isActive stops at Set_ClassAttribute. isLeaf passes seven setters that
			// return false before Set_RedefinableElementAttribute claims it. name goes all the way
			// to Set_NamedElementAttribute.
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Class-level setters come before Classifier and NamedElement. Any future name
					// shared with a base type will resolve to the most specific handler.
					if (!Set_ClassAttribute(current, prop) &&
						!Set_EncapsulatedClassifierAttribute(current, prop) &&
						!Set_StructuredClassifierAttribute(current, prop) &&
						!Set_BehavioredClassifierAttribute(current, prop) &&
						!Set_ClassifierAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			// Child names handled here: nestedClassifier, ownedAttribute and ownedOperation by
			// Class; ownedPort by EncapsulatedClassifier; ownedConnector by StructuredClassifier;
			// interfaceRealization by BehavioredClassifier; generalization and ownedUseCase by
			// Classifier; packageImport and ownedRule by Namespace; ownedComment by Element.
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// CompleteCompElemsIn_Type appears twice in this chain. It always returns
						// false, so the repeat has no effect on which handler runs.
						if (!CompleteCompElemsIn_Class(prop) &&
							!CompleteCompElemsIn_EncapsulatedClassifier(prop) &&
							!CompleteCompElemsIn_StructuredClassifier(prop) &&
							!CompleteCompElemsIn_BehavioredClassifier(prop) &&
							!CompleteCompElemsIn_Classifier(prop) &&
							!CompleteCompElemsIn_Type(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_Type(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							// A child that reaches this point and is not ownedComment is left
							// uncompleted, without a warning.
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a comment. Neither chain contains a NamedElement setter, so a name or
		/// visibility on a comment is ignored; annotatedElement and body are the only values set.
		/// </summary>
		private void Complete_Comment(CalreVik.Uml2.Comment current)
		{
 			string prop;
 			string ns;
			// Example: a body attribute is claimed at once by Set_CommentAttribute and stored as a
			// string. annotatedElement is claimed by the same setter and read as a reference list,
			// with each entry added only once.
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_CommentAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Comment children can carry body or annotatedElement as nested elements,
						// so the attribute setters are tried before the composition handlers.
						if (!Set_CommentAttribute(current, prop) &&
							!Set_TemplateableElementAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_Comment(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop)) {
							// An ownedComment inside a comment is completed as a Comment in its
							// turn, through IdentifyAndCompleteElement.
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a constraint. As attributes, constrainedElement and specification are
		/// references. A specification child element is an owned value specification and is handled
		/// in the child loop below.
		/// </summary>
		private void Complete_Constraint(CalreVik.Uml2.Constraint current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_ConstraintAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			// Only the Constraint, Namespace-free chain of handlers is tried here. specification
			// is the Constraint handler's one name, and ownedComment is left to the Element
			// handler at the end.
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// A specification child is completed here. It must be visited in the same
						// order as in Deserialize_Constraint so the completion pass lines up with
						// the objects built earlier.
						if (!CompleteCompElemsIn_Constraint(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a data type. Set_DataTypeAttribute claims nothing, so attributes are set by
		/// the Classifier, RedefinableElement and NamedElement setters. templateParameter has no
		/// setter in this chain and is ignored.
		/// </summary>
		private void Complete_DataType(CalreVik.Uml2.DataType current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_ClassifierAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// DataType's handler completes ownedAttribute as Property and
						// ownedOperation as Operation. generalization and ownedUseCase go to the
						// Classifier handler, and packageImport and ownedRule to the Namespace
						// handler.
						if (!CompleteCompElemsIn_DataType(prop) &&
							!CompleteCompElemsIn_Classifier(prop) &&
							!CompleteCompElemsIn_Type(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an element import. Of the setters here only the ElementImport one claims
		/// names: alias, importedElement and visibility.
		/// </summary>
		private void Complete_ElementImport(CalreVik.Uml2.ElementImport current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_ElementImportAttribute(current, prop) &&
						!Set_DirectedRelationshipAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Only the DirectedRelationship and Element handlers are tried for
						// children. Owned comments are the only child content completed here.
						if (!CompleteCompElemsIn_DirectedRelationship(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an enumeration. Its own setter and the DataType setter claim nothing, so the
		/// attributes actually read are isAbstract, redefinedClassifier, isLeaf, name and
		/// visibility.
		/// </summary>
		private void Complete_Enumeration(CalreVik.Uml2.Enumeration current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_EnumerationAttribute(current, prop) &&
						!Set_DataTypeAttribute(current, prop) &&
						!Set_ClassifierAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// ownedLiteral children are completed as EnumerationLiteral, and
						// ownedAttribute and ownedOperation fall through to the DataType handler.
						// generalization has no handler in this chain; Deserialize_Enumeration
						// also leaves Classifier out, so the two passes agree.
						if (!CompleteCompElemsIn_Enumeration(prop) &&
							!CompleteCompElemsIn_DataType(prop) &&
							!CompleteCompElemsIn_Type(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an enumeration literal: name and visibility come from NamedElement, and
		/// ownedComment is the only child completed.
		/// </summary>
		private void Complete_EnumerationLiteral(CalreVik.Uml2.EnumerationLiteral current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_EnumerationLiteralAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						if (!CompleteCompElemsIn_EnumerationLiteral(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an expression. symbol comes from its attributes, and operand children are each
		/// completed under the Expression type name.
		/// </summary>
		private void Complete_Expression(CalreVik.Uml2.Expression current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// symbol is the only name the Expression setter claims, and
					// Set_ValueSpecificationAttribute returns false. Every other attribute,
					// including name, reaches Set_ElementAttribute and is ignored.
					if (!Set_ExpressionAttribute(current, prop) &&
						!Set_ValueSpecificationAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			// Operands are visited in document order, the same order in which
			// DeserCompElemsIn_Expression added them to Operand.
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// The final handler's result is not used. A child matched by none of the
						// handlers is skipped silently.
						if (!CompleteCompElemsIn_Expression(prop) &&
							!CompleteCompElemsIn_ValueSpecification(prop) &&
							!CompleteCompElemsIn_Element(prop)) {
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an extend relationship. extendedCase is a single UseCase reference and
		/// extensionLocation is a reference list. condition is the only owned child, and it is
		/// completed as a Constraint.
		/// </summary>
		private void Complete_Extend(CalreVik.Uml2.Extend current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Example: extendedCase is cast to UseCase in Set_ExtendAttribute, so a
					// resolved object of any other type throws InvalidCastException. A second
					// extendedCase value replaces the first.
					if (!Set_ExtendAttribute(current, prop) &&
						!Set_DirectedRelationshipAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Extend children may carry extendedCase and extensionLocation as
						// elements, so the Set_ chain runs before the composition handlers.
						if (!Set_ExtendAttribute(current, prop) &&
							!Set_DirectedRelationshipAttribute(current, prop) &&
							!Set_RelationshipAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_Extend(prop) &&
							!CompleteCompElemsIn_DirectedRelationship(prop) &&
							!CompleteCompElemsIn_Relationship(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an extension, which is read like an association whose owned end is an
		/// ExtensionEnd.
		/// </summary>
		private void Complete_Extension(CalreVik.Uml2.Extension current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Set_ExtensionAttribute claims nothing, so attributes start at the
					// Association level. isDerived, memberEnd and navigableOwnedEnd are set just
					// as they are on a plain association.
					if (!Set_ExtensionAttribute(current, prop) &&
						!Set_AssociationAttribute(current, prop) &&
						!Set_ClassifierAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// The Extension handler comes first so that ownedEnd is completed as an
						// ExtensionEnd and not by a more general handler.
						if (!CompleteCompElemsIn_Extension(prop) &&
							!CompleteCompElemsIn_Classifier(prop) &&
							!CompleteCompElemsIn_Relationship(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an extension end with the full Property chain, preceded by a setter that
		/// narrows type to Stereotype.
		/// </summary>
		private void Complete_ExtensionEnd(CalreVik.Uml2.ExtensionEnd current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Example: type is claimed first by Set_ExtensionEndAttribute, so
					// Set_TypedElementAttribute further down never sees it. aggregation, lower or
					// name pass that first setter and are handled as they are on any property.
					if (!Set_ExtensionEndAttribute(current, prop) &&
						!Set_PropertyAttribute(current, prop) &&
						!Set_StructuralFeatureAttribute(current, prop) &&
						!Set_ConnectableElementAttribute(current, prop) &&
						!Set_DeploymentTargetAttribute(current, prop) &&
						!Set_FeatureAttribute(current, prop) &&
						!Set_TypedElementAttribute(current, prop) &&
						!Set_MultiplicityElementAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Every handler here except the Element one returns false, so ownedComment
						// is the only child this pass completes on an extension end.
						if (!CompleteCompElemsIn_ExtensionEnd(prop) &&
							!CompleteCompElemsIn_Property(prop) &&
							!CompleteCompElemsIn_StructuralFeature(prop) &&
							!CompleteCompElemsIn_ConnectableElement(prop) &&
							!CompleteCompElemsIn_DeploymentTarget(prop) &&
							!CompleteCompElemsIn_Feature(prop) &&
							!CompleteCompElemsIn_TypedElement(prop) &&
							!CompleteCompElemsIn_MultiplicityElement(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an extension point. Only isLeaf, name and visibility are read, and they may
		/// come from attributes or from child elements.
		/// </summary>
		private void Complete_ExtensionPoint(CalreVik.Uml2.ExtensionPoint current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_RedefinableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Extension points can carry isLeaf, name or visibility as child elements.
						// These are handled before ownedComment.
						if (!Set_RedefinableElementAttribute(current, prop) &&
							!Set_NamedElementAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a generalization. general is resolved to a Classifier and isSubstitutable is
		/// read through BooleanValue.
		/// </summary>
		private void Complete_Generalization(CalreVik.Uml2.Generalization current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// general is cast to Classifier, so a reference to anything else throws
					// InvalidCastException. The same cast applies when general is written as a
					// child element.
					if (!Set_GeneralizationAttribute(current, prop) &&
						!Set_DirectedRelationshipAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Generalization children such as general or isSubstitutable are read
						// through the attribute setters. The composition handlers all return false
						// except the one for Element.
						if (!Set_GeneralizationAttribute(current, prop) &&
							!Set_DirectedRelationshipAttribute(current, prop) &&
							!Set_RelationshipAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_Generalization(prop) &&
							!CompleteCompElemsIn_DirectedRelationship(prop) &&
							!CompleteCompElemsIn_Relationship(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an include relationship. Its only value of its own is addition, a single
		/// UseCase reference.
		/// </summary>
		private void Complete_Include(CalreVik.Uml2.Include current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_IncludeAttribute(current, prop) &&
						!Set_DirectedRelationshipAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// addition given as a child element is read by Set_IncludeAttribute at the
						// start of this chain. An ownedComment child falls through to the Element
						// handler.
						if (!Set_IncludeAttribute(current, prop) &&
							!Set_DirectedRelationshipAttribute(current, prop) &&
							!Set_RelationshipAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_DirectedRelationship(prop) &&
							!CompleteCompElemsIn_Relationship(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an interface. nestedInterface children are completed as Interface,
		/// ownedAttribute as Property and ownedOperation as Operation, before the Classifier and
		/// Namespace handlers get their turn.
		/// </summary>
		private void Complete_Interface(CalreVik.Uml2.Interface current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Interface, Classifier, Type, Namespace, RedefinableElement and NamedElement are
					// tried in that order. redefinedInterface is the only setter specific to Interface.
					if (!Set_InterfaceAttribute(current, prop) &&
						!Set_ClassifierAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						if (!CompleteCompElemsIn_Interface(prop) &&
							!CompleteCompElemsIn_Classifier(prop) &&
							!CompleteCompElemsIn_Type(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an interface realization. contract is cast to Interface, and client and
		/// supplier are reference lists handled by Set_DependencyAttribute.
		/// </summary>
		private void Complete_InterfaceRealization(CalreVik.Uml2.InterfaceRealization current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Example: supplier passes Set_InterfaceRealizationAttribute, which knows only
					// contract, and is claimed by Set_DependencyAttribute. That setter adds each
					// resolved object not already in Supplier.
					if (!Set_InterfaceRealizationAttribute(current, prop) &&
						!Set_DependencyAttribute(current, prop) &&
						!Set_DirectedRelationshipAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Dependency setters handle client and supplier. Children are then matched
						// against Abstraction, so a mapping expression is completed here.
						if (!Set_InterfaceRealizationAttribute(current, prop) &&
							!Set_DependencyAttribute(current, prop) &&
							!Set_DirectedRelationshipAttribute(current, prop) &&
							!Set_RelationshipAttribute(current, prop) &&
							!Set_PackageableElementAttribute(current, prop) &&
							!Set_ParameterableElementAttribute(current, prop) &&
							!Set_NamedElementAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_Abstraction(prop) &&
							!CompleteCompElemsIn_DirectedRelationship(prop) &&
							!CompleteCompElemsIn_Relationship(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a model with the Package chains, adding viewpoint in front.
		/// </summary>
		private void Complete_Model(CalreVik.Uml2.Model current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Model inherits every Package setter. Only viewpoint is specific to Model.
					if (!Set_ModelAttribute(current, prop) &&
						!Set_PackageAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// CompleteCompElemsIn_Model claims nothing, so children go on to the
						// Package handler, which completes nestedPackage, ownedType and
						// packageMerge, and then to the Namespace and Element handlers.
						if (!CompleteCompElemsIn_Model(prop) &&
							!CompleteCompElemsIn_Package(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an opaque expression. body and language are read as strings, and ownedComment
		/// is the only child completed.
		/// </summary>
		private void Complete_OpaqueExpression(CalreVik.Uml2.OpaqueExpression current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// An OpaqueExpression's body and language are checked before the
					// ValueSpecification and Element fallbacks.
					if (!Set_OpaqueExpressionAttribute(current, prop) &&
						!Set_ValueSpecificationAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						if (!CompleteCompElemsIn_OpaqueExpression(prop) &&
							!CompleteCompElemsIn_ValueSpecification(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes an operation. Parameters may be owned children, completed through the
		/// BehavioralFeature handler, or listed as ids in an ownedParameter attribute, which
		/// Set_BehavioralFeatureAttribute handles.
		/// </summary>
		private void Complete_Operation(CalreVik.Uml2.Operation current)
		{
 			string prop;
 			string ns;
			// Example: if ownedParameter lists the ids of parameters that Deserialize_Operation
			// already added as children, the Contains check in Set_BehavioralFeatureAttribute
			// leaves OwnedParameter unchanged instead of adding them a second time.
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Operation setters come before Feature and TypedElement, so isQuery and
					// raisedException are set before isStatic and type are looked at.
					if (!Set_OperationAttribute(current, prop) &&
						!Set_BehavioralFeatureAttribute(current, prop) &&
						!Set_FeatureAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_TypedElementAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			// Child names handled: bodyCondition, postcondition and precondition by Operation;
			// ownedParameter by BehavioralFeature; packageImport and ownedRule by Namespace;
			// ownedComment by Element.
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Pre-, post- and body conditions are all completed as Constraint
						// elements.
						if (!CompleteCompElemsIn_Operation(prop) &&
							!CompleteCompElemsIn_BehavioralFeature(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_TypedElement(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop) &&
							!CompleteCompElemsIn_Element(prop)) {
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a package. Set_PackageAttribute and the Namespace setter claim nothing, so
		/// templateParameter, name and visibility are the attributes read.
		/// </summary>
		private void Complete_Package(CalreVik.Uml2.Package current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Package attributes are passed on to Namespace and PackageableElement. The
					// Package setter itself claims no names.
					if (!Set_PackageAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// nestedPackage children are completed as Package, ownedType as Type and
						// packageMerge as PackageMerge, in the same order in which
						// Deserialize_Package met them.
						if (!CompleteCompElemsIn_Package(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a package import: importedPackage as a Package reference and visibility as a
		/// VisibilityKind.
		/// </summary>
		private void Complete_PackageImport(CalreVik.Uml2.PackageImport current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// PackageImport claims visibility before NamedElement could. The value is
					// stored on the import and not on a named element.
					if (!Set_PackageImportAttribute(current, prop) &&
						!Set_DirectedRelationshipAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						if (!CompleteCompElemsIn_PackageImport(prop) &&
							!CompleteCompElemsIn_DirectedRelationship(prop) &&
							!CompleteCompElemsIn_Relationship(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a package merge. DeserCompElemsIn_Package may already have set mergingPackage;
		/// an attribute of that name assigns it again here, so the attribute's value is the one
		/// that stays.
		/// </summary>
		private void Complete_PackageMerge(CalreVik.Uml2.PackageMerge current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// mergedPackage and mergingPackage are both resolved as Package references.
					if (!Set_PackageMergeAttribute(current, prop) &&
						!Set_DirectedRelationshipAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						if (!CompleteCompElemsIn_PackageMerge(prop) &&
							!CompleteCompElemsIn_DirectedRelationship(prop) &&
							!CompleteCompElemsIn_Relationship(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a parameter. direction, default and operation come from its own setter,
		/// followed by type, the multiplicity values, name and visibility.
		/// </summary>
		private void Complete_Parameter(CalreVik.Uml2.Parameter current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// A Parameter's direction is parsed from a fixed set of literals. Any other
					// value throws.
					if (!Set_ParameterAttribute(current, prop) &&
						!Set_TypedElementAttribute(current, prop) &&
						!Set_MultiplicityElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// No Parameter handler claims a child name, so ownedComment is the only
						// child completed on a parameter.
						if (!CompleteCompElemsIn_Parameter(prop) &&
							!CompleteCompElemsIn_TypedElement(prop) &&
							!CompleteCompElemsIn_MultiplicityElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a primitive type from its attributes alone. Set_PrimitiveTypeAttribute and
		/// Set_DataTypeAttribute claim nothing, so isAbstract, redefinedClassifier, isLeaf, name
		/// and visibility are the values read.
		/// </summary>
		private void Complete_PrimitiveType(CalreVik.Uml2.PrimitiveType current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Only attributes are read for a primitive type. Child elements are not
					// visited.
					if (!Set_PrimitiveTypeAttribute(current, prop) &&
						!Set_DataTypeAttribute(current, prop) &&
						!Set_ClassifierAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
		}
		/// <summary>
		/// Completes a profile with the Package chains, with the Profile setter and handler first.
		/// </summary>
		private void Complete_Profile(CalreVik.Uml2.Profile current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_ProfileAttribute(current, prop) &&
						!Set_PackageAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// ownedStereotype children are completed as Stereotype, metaclassReference
						// as ElementImport and metamodelReference as PackageImport. Other names go
						// on to the Package handlers.
						if (!CompleteCompElemsIn_Profile(prop) &&
							!CompleteCompElemsIn_Package(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a profile application. The PackageImport setter follows its own, so
		/// importedPackage and visibility are read as well.
		/// </summary>
		private void Complete_ProfileApplication(CalreVik.Uml2.ProfileApplication current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// ProfileApplication comes before PackageImport, so importedProfile is
					// resolved as a Profile and never as a plain package.
					if (!Set_ProfileApplicationAttribute(current, prop) &&
						!Set_PackageImportAttribute(current, prop) &&
						!Set_DirectedRelationshipAttribute(current, prop) &&
						!Set_RelationshipAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						if (!CompleteCompElemsIn_ProfileApplication(prop) &&
							!CompleteCompElemsIn_PackageImport(prop) &&
							!CompleteCompElemsIn_DirectedRelationship(prop) &&
							!CompleteCompElemsIn_Relationship(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a property. Both loops run the same setters, so a value written as a child
		/// element is read in the same way as its attribute form.
		/// </summary>
		private void Complete_Property(CalreVik.Uml2.Property current)
		{
 			string prop;
 			string ns;
			// Example: aggregation stops at the first setter. upper passes six setters that return
			// false (Property, StructuralFeature, ConnectableElement, DeploymentTarget, Feature,
			// TypedElement) before Set_MultiplicityElementAttribute claims it.
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Property's own names come first: aggregation, association, default,
					// isDerived and similar. Then the chain goes up through StructuralFeature,
					// Feature, TypedElement and MultiplicityElement.
					if (!Set_PropertyAttribute(current, prop) &&
						!Set_StructuralFeatureAttribute(current, prop) &&
						!Set_ConnectableElementAttribute(current, prop) &&
						!Set_DeploymentTargetAttribute(current, prop) &&
						!Set_FeatureAttribute(current, prop) &&
						!Set_TypedElementAttribute(current, prop) &&
						!Set_MultiplicityElementAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Property children can be either property values or owned elements, so
						// the setters are tried before the composition handlers.
						if (!Set_PropertyAttribute(current, prop) &&
							!Set_StructuralFeatureAttribute(current, prop) &&
							!Set_ConnectableElementAttribute(current, prop) &&
							!Set_DeploymentTargetAttribute(current, prop) &&
							!Set_FeatureAttribute(current, prop) &&
							!Set_TypedElementAttribute(current, prop) &&
							!Set_MultiplicityElementAttribute(current, prop) &&
							!Set_RedefinableElementAttribute(current, prop) &&
							!Set_TemplateableElementAttribute(current, prop) &&
							!Set_ParameterableElementAttribute(current, prop) &&
							!Set_NamedElementAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_Property(prop) &&
							!CompleteCompElemsIn_StructuralFeature(prop) &&
							!CompleteCompElemsIn_ConnectableElement(prop) &&
							!CompleteCompElemsIn_DeploymentTarget(prop) &&
							!CompleteCompElemsIn_Feature(prop) &&
							!CompleteCompElemsIn_TypedElement(prop) &&
							!CompleteCompElemsIn_MultiplicityElement(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a stereotype with the whole Class chain, preceded by a Stereotype setter and
		/// handler that claim nothing.
		/// </summary>
		private void Complete_Stereotype(CalreVik.Uml2.Stereotype current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Stereotype reuses the full Class chain. Every Class attribute also applies
					// to a stereotype.
					if (!Set_StereotypeAttribute(current, prop) &&
						!Set_ClassAttribute(current, prop) &&
						!Set_EncapsulatedClassifierAttribute(current, prop) &&
						!Set_StructuredClassifierAttribute(current, prop) &&
						!Set_BehavioredClassifierAttribute(current, prop) &&
						!Set_ClassifierAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// The child names handled are the Class ones: nestedClassifier,
						// ownedAttribute, ownedOperation, ownedPort, ownedConnector,
						// interfaceRealization, generalization, ownedUseCase, packageImport,
						// ownedRule and ownedComment.
						if (!CompleteCompElemsIn_Stereotype(prop) &&
							!CompleteCompElemsIn_Class(prop) &&
							!CompleteCompElemsIn_EncapsulatedClassifier(prop) &&
							!CompleteCompElemsIn_StructuredClassifier(prop) &&
							!CompleteCompElemsIn_BehavioredClassifier(prop) &&
							!CompleteCompElemsIn_Classifier(prop) &&
							!CompleteCompElemsIn_Type(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_PackageableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_Type(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Completes a use case. subject is a reference list. extend, extensionPoint and include
		/// are owned children completed through CompleteCompElemsIn_UseCase.
		/// </summary>
		private void Complete_UseCase(CalreVik.Uml2.UseCase current)
		{
 			string prop;
 			string ns;
			// Example: a subject attribute is claimed at once by Set_UseCaseAttribute. isAbstract
			// passes that setter and the BehavioredClassifier one before Set_ClassifierAttribute
			// claims it.
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_UseCaseAttribute(current, prop) &&
						!Set_BehavioredClassifierAttribute(current, prop) &&
						!Set_ClassifierAttribute(current, prop) &&
						!Set_NamespaceAttribute(current, prop) &&
						!Set_TypeAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_PackageableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// A UseCase's subject can be given as a child element as well as an
						// attribute.
						if (!Set_UseCaseAttribute(current, prop) &&
							!Set_BehavioredClassifierAttribute(current, prop) &&
							!Set_ClassifierAttribute(current, prop) &&
							!Set_NamespaceAttribute(current, prop) &&
							!Set_TypeAttribute(current, prop) &&
							!Set_RedefinableElementAttribute(current, prop) &&
							!Set_PackageableElementAttribute(current, prop) &&
							!Set_ParameterableElementAttribute(current, prop) &&
							!Set_NamedElementAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_UseCase(prop) &&
							!CompleteCompElemsIn_BehavioredClassifier(prop) &&
							!CompleteCompElemsIn_Classifier(prop) &&
							!CompleteCompElemsIn_Namespace(prop) &&
							!CompleteCompElemsIn_Type(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		/// <summary>
		/// Returns true when prop is an Association property and its value has been applied, false
		/// when prop belongs to some other metaclass.
		/// </summary>
		private bool Set_AssociationAttribute(CalreVik.Uml2.Association current, string prop)
		{
			// isDerived is also claimed by Set_PropertyAttribute. Which one runs depends on the
			// type being completed.
			if (ReferenceEquals(prop, _isDerived))
			{
				// BooleanValue supplies the value. A later isDerived for the same association
				// replaces this one.
				current.IsDerived = BooleanValue;
				return true;
			}
			if (ReferenceEquals(prop, _memberEnd))
			{
				// A multi-valued reference arrives as an array of resolved objects. Each object is
				// added only once.
				object[] oarr = ObjectArrayValue;
				// Example: if ObjectArrayValue yields [p1, p2, p1] and MemberEnd already holds p2,
				// only p1 is added, and only once. cnt keeps the array length so it is read just
				// once.
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					// The Contains check means that completing the same element again, or listing
					// an id twice, does not produce duplicate members.
					if (!current.MemberEnd.Contains(val))
					{
						current.MemberEnd.Add(val);
					}
				}
				return true;
			}
			// navigableOwnedEnd follows the same pattern, with its own collection and its own
			// duplicate check.
			if (ReferenceEquals(prop, _navigableOwnedEnd))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.NavigableOwnedEnd.Contains(val))
					{
						current.NavigableOwnedEnd.Add(val);
					}
				}
				return true;
			}
 			// Returning false passes the name on to the next setter in the caller's chain.
 			return false;
		}
		/// <summary>
		/// Handles isAbstract and ownedParameter for an operation. Set_ClassifierAttribute claims
		/// the same isAbstract name, but the two setters never share a chain.
		/// </summary>
		private bool Set_BehavioralFeatureAttribute(CalreVik.Uml2.BehavioralFeature current, string prop)
		{
			if (ReferenceEquals(prop, _isAbstract))
			{
				current.IsAbstract = BooleanValue;
				return true;
			}
			// ownedParameter is read here as a reference list. The Contains check stops parameters
			// added as owned children in the first pass from being added again.
			if (ReferenceEquals(prop, _ownedParameter))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.OwnedParameter.Contains(val))
					{
						current.OwnedParameter.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Always returns false. BehavioredClassifier has no attributes of its own here, so the
		/// chain moves on to the next setter.
		/// </summary>
		private bool Set_BehavioredClassifierAttribute(CalreVik.Uml2.BehavioredClassifier current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Handles isActive and superClass, for Class and for Stereotype, whose chain reuses this
		/// setter.
		/// </summary>
		private bool Set_ClassAttribute(CalreVik.Uml2.Class current, string prop)
		{
			if (ReferenceEquals(prop, _isActive))
			{
				current.IsActive = BooleanValue;
				return true;
			}
			// Each superClass entry is added only if SuperClass does not already hold it, so
			// repeated ids or a repeated completion leave the list unchanged.
			if (ReferenceEquals(prop, _superClass))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.SuperClass.Contains(val))
					{
						current.SuperClass.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles isAbstract and redefinedClassifier. Every classifier chain shown here includes
		/// this setter.
		/// </summary>
		private bool Set_ClassifierAttribute(CalreVik.Uml2.Classifier current, string prop)
		{
			if (ReferenceEquals(prop, _isAbstract))
			{
				current.IsAbstract = BooleanValue;
				return true;
			}
			if (ReferenceEquals(prop, _redefinedClassifier))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.RedefinedClassifier.Contains(val))
					{
						current.RedefinedClassifier.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles annotatedElement and body for Comment.
		/// </summary>
		private bool Set_CommentAttribute(CalreVik.Uml2.Comment current, string prop)
		{
			if (ReferenceEquals(prop, _annotatedElement))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.AnnotatedElement.Contains(val))
					{
						current.AnnotatedElement.Add(val);
					}
				}
				return true;
			}
			if (ReferenceEquals(prop, _body))
			{
				// Body is taken as a plain string. An empty value is stored as given.
				current.Body = StringValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles constrainedElement as a reference list and specification as a single reference.
		/// </summary>
		private bool Set_ConstraintAttribute(CalreVik.Uml2.Constraint current, string prop)
		{
			if (ReferenceEquals(prop, _constrainedElement))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.ConstrainedElement.Contains(val))
					{
						current.ConstrainedElement.Add(val);
					}
				}
				return true;
			}
			if (ReferenceEquals(prop, _specification))
			{
				// Cast to ValueSpecification. A referenced object of any other type throws
				// InvalidCastException.
				current.Specification = (CalreVik.Uml2.ValueSpecification) ObjectValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles the end reference list. Unlike most setters, the early return is in the else
		/// branch, but the contract is the same: true means the name was handled.
		/// </summary>
		private bool Set_ConnectableElementAttribute(CalreVik.Uml2.ConnectableElement current, string prop)
		{
			// Here end is a reference list, used by the Property, Port and ExtensionEnd chains. On
			// a Connector, end names owned ConnectorEnd children instead.
			if (ReferenceEquals(prop, _end))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.End.Contains(val))
					{
						current.End.Add(val);
					}
				}
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Claims no names. A data type's attributes are left to the Classifier setter and those
		/// after it.
		/// </summary>
		private bool Set_DataTypeAttribute(CalreVik.Uml2.DataType current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Handles client and supplier, both reference lists. The InterfaceRealization chain is the
		/// one that reaches this setter.
		/// </summary>
		private bool Set_DependencyAttribute(CalreVik.Uml2.Dependency current, string prop)
		{
			if (ReferenceEquals(prop, _client))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.Client.Contains(val))
					{
						current.Client.Add(val);
					}
				}
				return true;
			}
			if (ReferenceEquals(prop, _supplier))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.Supplier.Contains(val))
					{
						current.Supplier.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		private bool Set_DeploymentTargetAttribute(CalreVik.Uml2.DeploymentTarget current, string prop)
		{
 			return false;
		}
		private bool Set_DirectedRelationshipAttribute(CalreVik.Uml2.DirectedRelationship current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Element has no settable attributes here. Callers use this as the last step in the chain
		/// and ignore its result.
		/// </summary>
		private bool Set_ElementAttribute(CalreVik.Uml2.Element current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Handles alias as a string, importedElement as a single PackageableElement reference, and
		/// visibility.
		/// </summary>
		private bool Set_ElementImportAttribute(CalreVik.Uml2.ElementImport current, string prop)
		{
			if (ReferenceEquals(prop, _alias))
			{
				current.Alias = StringValue;
				return true;
			}
			if (ReferenceEquals(prop, _importedElement))
			{
				// The cast requires the resolved object to be a PackageableElement; any other type
				// throws InvalidCastException.
				current.ImportedElement = (CalreVik.Uml2.PackageableElement) ObjectValue;
				return true;
			}
			if (ReferenceEquals(prop, _visibility))
			{
				// The visibility literal is read from the current attribute value. An unknown
				// literal throws.
				current.Visibility = GetVisibilityKindValue();
				return true;
			}
 			return false;
		}
		private bool Set_EncapsulatedClassifierAttribute(CalreVik.Uml2.EncapsulatedClassifier current, string prop)
		{
 			return false;
		}
		private bool Set_EnumerationAttribute(CalreVik.Uml2.Enumeration current, string prop)
		{
 			return false;
		}
		private bool Set_EnumerationLiteralAttribute(CalreVik.Uml2.EnumerationLiteral current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Handles symbol, stored as a plain string. A second symbol value replaces the first.
		/// </summary>
		private bool Set_ExpressionAttribute(CalreVik.Uml2.Expression current, string prop)
		{
			if (ReferenceEquals(prop, _symbol))
			{
				current.Symbol = StringValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles extendedCase as a single reference and extensionLocation as a reference list.
		/// </summary>
		private bool Set_ExtendAttribute(CalreVik.Uml2.Extend current, string prop)
		{
			if (ReferenceEquals(prop, _extendedCase))
			{
				// This is a single reference cast to UseCase, so a second extendedCase value
				// replaces the first.
				current.ExtendedCase = (CalreVik.Uml2.UseCase) ObjectValue;
				return true;
			}
			if (ReferenceEquals(prop, _extensionLocation))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.ExtensionLocation.Contains(val))
					{
						current.ExtensionLocation.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		private bool Set_ExtensionAttribute(CalreVik.Uml2.Extension current, string prop)
		{
 			return false;
		}
		private bool Set_ExtensionEndAttribute(CalreVik.Uml2.ExtensionEnd current, string prop)
		{
			if (ReferenceEquals(prop, _type))
			{
				// On an ExtensionEnd, type must resolve to a Stereotype. This setter runs before
				// Set_TypedElementAttribute so the narrower cast is applied.
				current.Type = (CalreVik.Uml2.Stereotype) ObjectValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles addition, a single UseCase reference; a mismatched type throws
		/// InvalidCastException.
		/// </summary>
		private bool Set_IncludeAttribute(CalreVik.Uml2.Include current, string prop)
		{
			if (ReferenceEquals(prop, _addition))
			{
				current.Addition = (CalreVik.Uml2.UseCase) ObjectValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles redefinedInterface as a reference list, with each entry added once.
		/// </summary>
		private bool Set_InterfaceAttribute(CalreVik.Uml2.Interface current, string prop)
		{
			if (ReferenceEquals(prop, _redefinedInterface))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.RedefinedInterface.Contains(val))
					{
						current.RedefinedInterface.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles contract, a single Interface reference.
		/// </summary>
		private bool Set_InterfaceRealizationAttribute(CalreVik.Uml2.InterfaceRealization current, string prop)
		{
			if (ReferenceEquals(prop, _contract))
			{
				current.Contract = (CalreVik.Uml2.Interface) ObjectValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles isStatic. The Operation, Property, Port, ExtensionEnd and Connector chains all
		/// include this setter.
		/// </summary>
		private bool Set_FeatureAttribute(CalreVik.Uml2.Feature current, string prop)
		{
			if (ReferenceEquals(prop, _isStatic))
			{
				current.IsStatic = BooleanValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles general as a Classifier reference and isSubstitutable as a boolean.
		/// </summary>
		private bool Set_GeneralizationAttribute(CalreVik.Uml2.Generalization current, string prop)
		{
			if (ReferenceEquals(prop, _general))
			{
				current.General = (CalreVik.Uml2.Classifier) ObjectValue;
				return true;
			}
			if (ReferenceEquals(prop, _isSubstitutable))
			{
				current.IsSubstitutable = BooleanValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles viewpoint, stored as a string.
		/// </summary>
		private bool Set_ModelAttribute(CalreVik.Uml2.Model current, string prop)
		{
			if (ReferenceEquals(prop, _viewpoint))
			{
				current.Viewpoint = StringValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles isOrdered, isUnique, lower and upper for properties, ports, extension ends,
		/// parameters and connector ends.
		/// </summary>
		private bool Set_MultiplicityElementAttribute(CalreVik.Uml2.MultiplicityElement current, string prop)
		{
			if (ReferenceEquals(prop, _isOrdered))
			{
				current.IsOrdered = BooleanValue;
				return true;
			}
			if (ReferenceEquals(prop, _isUnique))
			{
				current.IsUnique = BooleanValue;
				return true;
			}
			if (ReferenceEquals(prop, _lower))
			{
				// lower is parsed as an unsigned 32-bit integer, so a negative value cannot be
				// stored.
				current.Lower = UInt32Value;
				return true;
			}
			if (ReferenceEquals(prop, _upper))
			{
				// upper is parsed from text by UnlimitedNatural.Parse, so a value meaning
				// unlimited can be kept alongside plain numbers.
				current.Upper = UnlimitedNatural.Parse(StringValue);
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles name and visibility. In most chains these are the last claims made before
		/// Set_ElementAttribute.
		/// </summary>
		private bool Set_NamedElementAttribute(CalreVik.Uml2.NamedElement current, string prop)
		{
			if (ReferenceEquals(prop, _name))
			{
				current.Name = StringValue;
				return true;
			}
			// Several metaclasses put their own visibility setter ahead of this one in the chain.
			// This branch runs only for those that do not.
			if (ReferenceEquals(prop, _visibility))
			{
				current.Visibility = GetVisibilityKindValue();
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Claims no names. packageImport and ownedRule are handled as children by the composition
		/// handlers, not here.
		/// </summary>
		private bool Set_NamespaceAttribute(CalreVik.Uml2.Namespace current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Handles body and language for OpaqueExpression, each as a single string, so a second
		/// value replaces the first.
		/// </summary>
		private bool Set_OpaqueExpressionAttribute(CalreVik.Uml2.OpaqueExpression current, string prop)
		{
			if (ReferenceEquals(prop, _body))
			{
				current.Body = StringValue;
				return true;
			}
			if (ReferenceEquals(prop, _language))
			{
				current.Language = StringValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles isQuery, raisedException and redefinedOperation.
		/// </summary>
		private bool Set_OperationAttribute(CalreVik.Uml2.Operation current, string prop)
		{
			if (ReferenceEquals(prop, _isQuery))
			{
				current.IsQuery = BooleanValue;
				return true;
			}
			if (ReferenceEquals(prop, _raisedException))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.RaisedException.Contains(val))
					{
						current.RaisedException.Add(val);
					}
				}
				return true;
			}
			if (ReferenceEquals(prop, _redefinedOperation))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.RedefinedOperation.Contains(val))
					{
						current.RedefinedOperation.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		private bool Set_PackageableElementAttribute(CalreVik.Uml2.PackageableElement current, string prop)
		{
 			return false;
		}
		private bool Set_PackageAttribute(CalreVik.Uml2.Package current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Handles importedPackage and visibility for PackageImport, and for ProfileApplication,
		/// whose chain reaches this setter second.
		/// </summary>
		private bool Set_PackageImportAttribute(CalreVik.Uml2.PackageImport current, string prop)
		{
			if (ReferenceEquals(prop, _importedPackage))
			{
				current.ImportedPackage = (CalreVik.Uml2.Package) ObjectValue;
				return true;
			}
			if (ReferenceEquals(prop, _visibility))
			{
				current.Visibility = GetVisibilityKindValue();
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles mergedPackage and mergingPackage, both single Package references.
		/// </summary>
		private bool Set_PackageMergeAttribute(CalreVik.Uml2.PackageMerge current, string prop)
		{
			if (ReferenceEquals(prop, _mergedPackage))
			{
				current.MergedPackage = (CalreVik.Uml2.Package) ObjectValue;
				return true;
			}
			if (ReferenceEquals(prop, _mergingPackage))
			{
				current.MergingPackage = (CalreVik.Uml2.Package) ObjectValue;
				return true;
			}
 			return false;
		}
		private bool Set_ParameterableElementAttribute(CalreVik.Uml2.ParameterableElement current, string prop)
		{
			if (ReferenceEquals(prop, _templateParameter))
			{
				// A single reference. The cast throws if the resolved object is not a
				// TemplateParameter.
				current.TemplateParameter = (CalreVik.Uml2.TemplateParameter) ObjectValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles direction, default and operation.
		/// </summary>
		private bool Set_ParameterAttribute(CalreVik.Uml2.Parameter current, string prop)
		{
			if (ReferenceEquals(prop, _direction))
			{
				// Parameter direction takes one of four literals: in, inout, out or return.
				current.Direction = GetParameterDirectionKind();
				return true;
			}
			if (ReferenceEquals(prop, _default))
			{
				current.Default = StringValue;
				return true;
			}
			if (ReferenceEquals(prop, _operation))
			{
				// operation is cast to Operation and replaces any value set before it.
				current.Operation = (CalreVik.Uml2.Operation) ObjectValue;
				return true;
			}
 			return false;
		}
		private bool Set_PrimitiveTypeAttribute(CalreVik.Uml2.PrimitiveType current, string prop)
		{
 			return false;
		}
		private bool Set_ProfileAttribute(CalreVik.Uml2.Profile current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Handles importedProfile, cast to Profile.
		/// </summary>
		private bool Set_ProfileApplicationAttribute(CalreVik.Uml2.ProfileApplication current, string prop)
		{
			if (ReferenceEquals(prop, _importedProfile))
			{
				current.ImportedProfile = (CalreVik.Uml2.Profile) ObjectValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles the names specific to Property: aggregation, association, default, isComposite,
		/// isDerived, isDerivedUnion, isReadOnly, redefinedProperty and subsettedProperty.
		/// </summary>
		private bool Set_PropertyAttribute(CalreVik.Uml2.Property current, string prop)
		{
			if (ReferenceEquals(prop, _aggregation))
			{
				// Aggregation takes one of three literals: none, shared or composite.
				current.Aggregation = GetAggregationKind();
				return true;
			}
			if (ReferenceEquals(prop, _association))
			{
				// association is cast to Association, so a mismatched reference throws
				// InvalidCastException.
				current.Association = (CalreVik.Uml2.Association) ObjectValue;
				return true;
			}
			if (ReferenceEquals(prop, _default))
			{
				current.Default = StringValue;
				return true;
			}
			if (ReferenceEquals(prop, _isComposite))
			{
				current.IsComposite = BooleanValue;
				return true;
			}
			if (ReferenceEquals(prop, _isDerived))
			{
				current.IsDerived = BooleanValue;
				return true;
			}
			if (ReferenceEquals(prop, _isDerivedUnion))
			{
				current.IsDerivedUnion = BooleanValue;
				return true;
			}
			if (ReferenceEquals(prop, _isReadOnly))
			{
				current.IsReadOnly = BooleanValue;
				return true;
			}
			// redefinedProperty and subsettedProperty are reference lists, and each entry is added
			// once.
			if (ReferenceEquals(prop, _redefinedProperty))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.RedefinedProperty.Contains(val))
					{
						current.RedefinedProperty.Add(val);
					}
				}
				return true;
			}
			if (ReferenceEquals(prop, _subsettedProperty))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.SubsettedProperty.Contains(val))
					{
						current.SubsettedProperty.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles isLeaf. Almost every chain reaches this setter.
		/// </summary>
		private bool Set_RedefinableElementAttribute(CalreVik.Uml2.RedefinableElement current, string prop)
		{
			if (ReferenceEquals(prop, _isLeaf))
			{
				current.IsLeaf = BooleanValue;
				return true;
			}
 			return false;
		}
		private bool Set_RelationshipAttribute(CalreVik.Uml2.Relationship current, string prop)
		{
 			return false;
		}
		private bool Set_StereotypeAttribute(CalreVik.Uml2.Stereotype current, string prop)
		{
 			return false;
		}
		private bool Set_StructuralFeatureAttribute(CalreVik.Uml2.StructuralFeature current, string prop)
		{
 			return false;
		}
		private bool Set_StructuredClassifierAttribute(CalreVik.Uml2.StructuredClassifier current, string prop)
		{
 			return false;
		}
		private bool Set_TemplateableElementAttribute(CalreVik.Uml2.TemplateableElement current, string prop)
		{
 			return false;
		}
		private bool Set_TypeAttribute(CalreVik.Uml2.Type current, string prop)
		{
 			return false;
		}
		private bool Set_TypedElementAttribute(CalreVik.Uml2.TypedElement current, string prop)
		{
			// The general typed-element form. ExtensionEnd and Connector handle type in their own
			// setters before this one is reached.
			if (ReferenceEquals(prop, _type))
			{
				current.Type = (CalreVik.Uml2.Type) ObjectValue;
				return true;
			}
 			return false;
		}
		/// <summary>
		/// Handles subject as a reference list, with each entry added once.
		/// </summary>
		private bool Set_UseCaseAttribute(CalreVik.Uml2.UseCase current, string prop)
		{
			if (ReferenceEquals(prop, _subject))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.Subject.Contains(val))
					{
						current.Subject.Add(val);
					}
				}
				return true;
			}
 			return false;
		}
		private bool Set_ValueSpecificationAttribute(CalreVik.Uml2.ValueSpecification current, string prop)
		{
 			return false;
		}
		/// <summary>
		/// Each CompleteCompElemsIn_ method returns true when it has consumed the current child
		/// element by completing it as the given type. A false result lets the caller try the next
		/// metaclass.
		/// </summary>
		private bool CompleteCompElemsIn_Abstraction(string prop)
		{
			// IdentifyAndCompleteElement receives the UML namespace and the type name the child
			// was built under in the first pass.
			if (ReferenceEquals(prop, _mapping))
			{
				// The mapping child is completed as an Expression. This must match the type
				// DeserCompElemsIn_Abstraction built for it.
				IdentifyAndCompleteElement(_umlNs, _expressionType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_Association(string prop)
		{
			// An Association's ownedEnd is completed as a Property. Extension overrides this by
			// placing its own handler earlier in the chain.
			if (ReferenceEquals(prop, _ownedEnd))
			{
				// Extension's own chains leave this handler out, so an extension's ownedEnd never
				// reaches it.
				IdentifyAndCompleteElement(_umlNs, _propertyType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// ownedParameter children are completed as Parameter.
		/// </summary>
		private bool CompleteCompElemsIn_BehavioralFeature(string prop)
		{
			if (ReferenceEquals(prop, _ownedParameter))
			{
				IdentifyAndCompleteElement(_umlNs, _parameterType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// interfaceRealization children are completed as InterfaceRealization.
		/// </summary>
		private bool CompleteCompElemsIn_BehavioredClassifier(string prop)
		{
			if (ReferenceEquals(prop, _interfaceRealization))
			{
				IdentifyAndCompleteElement(_umlNs, _interfaceRealizationType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_Class(string prop)
		{
			if (ReferenceEquals(prop, _nestedClassifier))
			{
				// The nested classifier is completed using the general Classifier type name.
				// IdentifyAndCompleteElement is expected to work out the concrete type from the
				// element.
				IdentifyAndCompleteElement(_umlNs, _classifierType);
			}
			else if (ReferenceEquals(prop, _ownedAttribute))
			{
				// ownedAttribute is completed as Property and ownedOperation as Operation. The
				// Interface and DataType handlers have the same two branches.
				IdentifyAndCompleteElement(_umlNs, _propertyType);
			}
			else if (ReferenceEquals(prop, _ownedOperation))
			{
				IdentifyAndCompleteElement(_umlNs, _operationType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_Constraint(string prop)
		{
			if (ReferenceEquals(prop, _specification))
			{
				// The specification child is completed with the ValueSpecification type name, as
				// deserialization created it.
				IdentifyAndCompleteElement(_umlNs, _valueSpecificationType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// generalization children are completed as Generalization and ownedUseCase children as
		/// UseCase.
		/// </summary>
		private bool CompleteCompElemsIn_Classifier(string prop)
		{
			if (ReferenceEquals(prop, _generalization))
			{
				IdentifyAndCompleteElement(_umlNs, _generalizationType);
			}
			else if (ReferenceEquals(prop, _ownedUseCase))
			{
				IdentifyAndCompleteElement(_umlNs, _useCaseType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_Comment(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_ConnectableElement(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_DataType(string prop)
		{
			if (ReferenceEquals(prop, _ownedAttribute))
			{
				IdentifyAndCompleteElement(_umlNs, _propertyType);
			}
			else if (ReferenceEquals(prop, _ownedOperation))
			{
				IdentifyAndCompleteElement(_umlNs, _operationType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_DeploymentTarget(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_DirectedRelationship(string prop)
		{
			return false;
		}
		/// <summary>
		/// ownedPort children are completed as Port.
		/// </summary>
		private bool CompleteCompElemsIn_EncapsulatedClassifier(string prop)
		{
			if (ReferenceEquals(prop, _ownedPort))
			{
				IdentifyAndCompleteElement(_umlNs, _portType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// ownedLiteral children are completed as EnumerationLiteral.
		/// </summary>
		private bool CompleteCompElemsIn_Enumeration(string prop)
		{
			if (ReferenceEquals(prop, _ownedLiteral))
			{
				IdentifyAndCompleteElement(_umlNs, _enumerationLiteralType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_EnumerationLiteral(string prop)
		{
			return false;
		}
		/// <summary>
		/// The last fallback in every completion chain. Only ownedComment is recognised here.
		/// </summary>
		private bool CompleteCompElemsIn_Element(string prop)
		{
			if (ReferenceEquals(prop, _ownedComment))
			{
				IdentifyAndCompleteElement(_umlNs, _commentType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// operand children are completed under the Expression type name.
		/// </summary>
		private bool CompleteCompElemsIn_Expression(string prop)
		{
			if (ReferenceEquals(prop, _operand))
			{
				IdentifyAndCompleteElement(_umlNs, _expressionType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// condition is completed as a Constraint.
		/// </summary>
		private bool CompleteCompElemsIn_Extend(string prop)
		{
			if (ReferenceEquals(prop, _condition))
			{
				IdentifyAndCompleteElement(_umlNs, _constraintType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Here ownedEnd means an ExtensionEnd, unlike the Property that
		/// CompleteCompElemsIn_Association uses for the same name.
		/// </summary>
		private bool CompleteCompElemsIn_Extension(string prop)
		{
			if (ReferenceEquals(prop, _ownedEnd))
			{
				IdentifyAndCompleteElement(_umlNs, _extensionEndType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_ExtensionEnd(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_Feature(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_Generalization(string prop)
		{
			return false;
		}
		/// <summary>
		/// nestedInterface is completed as Interface, ownedAttribute as Property and ownedOperation
		/// as Operation.
		/// </summary>
		private bool CompleteCompElemsIn_Interface(string prop)
		{
			if (ReferenceEquals(prop, _nestedInterface))
			{
				IdentifyAndCompleteElement(_umlNs, _interfaceType);
			}
			else if (ReferenceEquals(prop, _ownedAttribute))
			{
				IdentifyAndCompleteElement(_umlNs, _propertyType);
			}
			else if (ReferenceEquals(prop, _ownedOperation))
			{
				IdentifyAndCompleteElement(_umlNs, _operationType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_Model(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_MultiplicityElement(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_NamedElement(string prop)
		{
			return false;
		}
		/// <summary>
		/// packageImport is completed as PackageImport and ownedRule as Constraint. Every chain
		/// that includes Namespace reaches this handler.
		/// </summary>
		private bool CompleteCompElemsIn_Namespace(string prop)
		{
			if (ReferenceEquals(prop, _packageImport))
			{
				IdentifyAndCompleteElement(_umlNs, _packageImportType);
			}
			else if (ReferenceEquals(prop, _ownedRule))
			{
				IdentifyAndCompleteElement(_umlNs, _constraintType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_OpaqueExpression(string prop)
		{
			return false;
		}
		/// <summary>
		/// The three condition kinds share one type name, so only the child's element name tells
		/// them apart.
		/// </summary>
		private bool CompleteCompElemsIn_Operation(string prop)
		{
			if (ReferenceEquals(prop, _bodyCondition))
			{
				IdentifyAndCompleteElement(_umlNs, _constraintType);
			}
			else if (ReferenceEquals(prop, _postcondition))
			{
				IdentifyAndCompleteElement(_umlNs, _constraintType);
			}
			else if (ReferenceEquals(prop, _precondition))
			{
				IdentifyAndCompleteElement(_umlNs, _constraintType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// nestedPackage is completed as Package, ownedType under Type, and packageMerge as
		/// PackageMerge.
		/// </summary>
		private bool CompleteCompElemsIn_Package(string prop)
		{
			if (ReferenceEquals(prop, _nestedPackage))
			{
				IdentifyAndCompleteElement(_umlNs, _packageType);
			}
			else if (ReferenceEquals(prop, _ownedType))
			{
				// Owned types are completed under the general Type name, so the concrete type must
				// come from the element itself.
				IdentifyAndCompleteElement(_umlNs, _typeType);
			}
			else if (ReferenceEquals(prop, _packageMerge))
			{
				IdentifyAndCompleteElement(_umlNs, _packageMergeType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_PackageableElement(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_PackageImport(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_PackageMerge(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_Parameter(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_ParameterableElement(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_PrimitiveType(string prop)
		{
			return false;
		}
		/// <summary>
		/// ownedStereotype is completed as Stereotype.
		/// </summary>
		private bool CompleteCompElemsIn_Profile(string prop)
		{
			if (ReferenceEquals(prop, _ownedStereotype))
			{
				IdentifyAndCompleteElement(_umlNs, _stereotypeType);
			}
			else if (ReferenceEquals(prop, _metaclassReference))
			{
				// metaclassReference children are ElementImports and metamodelReference children
				// are PackageImports. Both are owned by the profile.
				IdentifyAndCompleteElement(_umlNs, _elementImportType);
			}
			else if (ReferenceEquals(prop, _metamodelReference))
			{
				IdentifyAndCompleteElement(_umlNs, _packageImportType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_ProfileApplication(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_Property(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_RedefinableElement(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_Relationship(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_Stereotype(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_StructuralFeature(string prop)
		{
			return false;
		}
		/// <summary>
		/// ownedConnector children are completed as Connector.
		/// </summary>
		private bool CompleteCompElemsIn_StructuredClassifier(string prop)
		{
			if (ReferenceEquals(prop, _ownedConnector))
			{
				IdentifyAndCompleteElement(_umlNs, _connectorType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_TemplateableElement(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_Type(string prop)
		{
			return false;
		}
		private bool CompleteCompElemsIn_TypedElement(string prop)
		{
			return false;
		}
		/// <summary>
		/// extend, extensionPoint and include children are completed as Extend, ExtensionPoint and
		/// Include respectively.
		/// </summary>
		private bool CompleteCompElemsIn_UseCase(string prop)
		{
			if (ReferenceEquals(prop, _extend))
			{
				IdentifyAndCompleteElement(_umlNs, _extendType);
			}
			else if (ReferenceEquals(prop, _extensionPoint))
			{
				IdentifyAndCompleteElement(_umlNs, _extensionPointType);
			}
			else if (ReferenceEquals(prop, _include))
			{
				IdentifyAndCompleteElement(_umlNs, _includeType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool CompleteCompElemsIn_ValueSpecification(string prop)
		{
			return false;
		}
		/// <summary>
		/// Writes the xmlns:uml declaration with _umlNs as its value. The prefix text here must
		/// stay the same as _umlPrefix.
		/// </summary>
		protected override void DeclareNamespaces()
		{
			// Declares the uml prefix on the current element so that the qualified names written
			// later resolve to URI.
			XmlWriter.WriteAttributeString("xmlns", "uml", null, _umlNs);
		}
		/// <summary>
		/// nsUri is not consulted. Types are matched by local name only, within the UML namespace.
		/// </summary>
		protected override object DeserializeCurrentElement(string nsUri, string type)
		{
			// Only the type name is passed on.
			return DeserializeElementInNs(type);
		}
		/// <summary>
		/// Maps an atomized XMI type name to its deserializer. Returns null for any type not listed
		/// here.
		/// </summary>
		private object DeserializeElementInNs(string xmiType)
		{
			// As in CompleteCurrentElement, these are reference comparisons against distinct
			// names, so their order does not change the result. Example: a type name equal to the
			// instance in _portType reaches Deserialize_Port; a name with no field here gives
			// null.
			if (ReferenceEquals(xmiType, _actorType))
			{
				return Deserialize_Actor();
			}
			if (ReferenceEquals(xmiType, _associationType))
			{
				return Deserialize_Association();
			}
			if (ReferenceEquals(xmiType, _classType))
			{
				return Deserialize_Class();
			}
			if (ReferenceEquals(xmiType, _commentType))
			{
				return Deserialize_Comment();
			}
			if (ReferenceEquals(xmiType, _connectorEndType))
			{
				return Deserialize_ConnectorEnd();
			}
			if (ReferenceEquals(xmiType, _connectorType))
			{
				return Deserialize_Connector();
			}
			if (ReferenceEquals(xmiType, _constraintType))
			{
				return Deserialize_Constraint();
			}
			if (ReferenceEquals(xmiType, _dataTypeType))
			{
				return Deserialize_DataType();
			}
			if (ReferenceEquals(xmiType, _elementImportType))
			{
				return Deserialize_ElementImport();
			}
			if (ReferenceEquals(xmiType, _enumerationLiteralType))
			{
				return Deserialize_EnumerationLiteral();
			}
			if (ReferenceEquals(xmiType, _enumerationType))
			{
				return Deserialize_Enumeration();
			}
			if (ReferenceEquals(xmiType, _expressionType))
			{
				return Deserialize_Expression();
			}
			if (ReferenceEquals(xmiType, _extendType))
			{
				return Deserialize_Extend();
			}
			if (ReferenceEquals(xmiType, _extensionType))
			{
				return Deserialize_Extension();
			}
			if (ReferenceEquals(xmiType, _extensionEndType))
			{
				return Deserialize_ExtensionEnd();
			}
			if (ReferenceEquals(xmiType, _extensionPointType))
			{
				return Deserialize_ExtensionPoint();
			}
			if (ReferenceEquals(xmiType, _generalizationType))
			{
				return Deserialize_Generalization();
			}
			if (ReferenceEquals(xmiType, _includeType))
			{
				return Deserialize_Include();
			}
			if (ReferenceEquals(xmiType, _interfaceType))
			{
				return Deserialize_Interface();
			}
			if (ReferenceEquals(xmiType, _interfaceRealizationType))
			{
				return Deserialize_InterfaceRealization();
			}
			if (ReferenceEquals(xmiType, _modelType))
			{
				return Deserialize_Model();
			}
			if (ReferenceEquals(xmiType, _opaqueExpressionType))
			{
				return Deserialize_OpaqueExpression();
			}
			if (ReferenceEquals(xmiType, _operationType))
			{
				return Deserialize_Operation();
			}
			if (ReferenceEquals(xmiType, _packageType))
			{
				return Deserialize_Package();
			}
			if (ReferenceEquals(xmiType, _packageImportType))
			{
				return Deserialize_PackageImport();
			}
			if (ReferenceEquals(xmiType, _packageMergeType))
			{
				return Deserialize_PackageMerge();
			}
			if (ReferenceEquals(xmiType, _parameterType))
			{
				return Deserialize_Parameter();
			}
			if (ReferenceEquals(xmiType, _portType))
			{
				return Deserialize_Port();
			}
			if (ReferenceEquals(xmiType, _primitiveTypeType))
			{
				return Deserialize_PrimitiveType();
			}
			if (ReferenceEquals(xmiType, _profileType))
			{
				return Deserialize_Profile();
			}
			if (ReferenceEquals(xmiType, _profileApplicationType))
			{
				return Deserialize_ProfileApplication();
			}
			if (ReferenceEquals(xmiType, _propertyType))
			{
				return Deserialize_Property();
			}
			if (ReferenceEquals(xmiType, _stereotypeType))
			{
				return Deserialize_Stereotype();
			}
			if (ReferenceEquals(xmiType, _useCaseType))
			{
				return Deserialize_UseCase();
			}
			// null tells the caller that this serializer does not know the type.
			return null;
		}
		/// <summary>
		/// Builds an actor and its owned children without reading any attributes; attributes are
		/// left to Complete_Actor in the second pass.
		/// </summary>
		private object Deserialize_Actor()
		{
			string nsUri;
			string prop;
			// The object is created before its children are read, so the children can be added to
			// it and given it as their owner.
			CalreVik.Uml2.Actor current = Create.Actor();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						// Children claimed: generalization and ownedUseCase by Classifier,
						// packageImport and ownedRule by Namespace, ownedComment by Element. The
						// other handlers return false.
						if (!DeserCompElemsIn_Classifier(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							// Reports a child element that no handler recognised and goes on to
							// the next sibling. The unknown element is skipped.
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an association. ownedEnd children are its only association-specific owned
		/// objects; memberEnd and navigableOwnedEnd are references, so they wait for
		/// Complete_Association.
		/// </summary>
		private object Deserialize_Association()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Association current = Create.Association();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Association(current, prop) &&
							!DeserCompElemsIn_Classifier(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							// Warns about a child that none of the handlers claimed. No object is
							// built for it here.
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a class. Its chain runs from Class down to Element and covers the same
		/// composition names that Complete_Class completes later.
		/// </summary>
		private object Deserialize_Class()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Class current = Create.Class();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Class(current, prop) &&
							!DeserCompElemsIn_EncapsulatedClassifier(current, prop) &&
							!DeserCompElemsIn_StructuredClassifier(current, prop) &&
							!DeserCompElemsIn_BehavioredClassifier(current, prop) &&
							!DeserCompElemsIn_Classifier(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a comment. ownedComment is the only child claimed.
		/// </summary>
		private object Deserialize_Comment()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Comment current = Create.Comment();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Comment(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a constraint. A specification child becomes its value specification.
		/// </summary>
		private object Deserialize_Constraint()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Constraint current = Create.Constraint();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Constraint(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a data type. ownedAttribute and ownedOperation children record the data type
		/// through Datatype.
		/// </summary>
		private object Deserialize_DataType()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.DataType current = Create.DataType();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_DataType(current, prop) &&
							!DeserCompElemsIn_Classifier(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an element import. Its only owned children are comments.
		/// </summary>
		private object Deserialize_ElementImport()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.ElementImport current = Create.ElementImport();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_DirectedRelationship(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop)) {
							// Here an unmatched child is not reported. The result of the Element
							// handler is ignored.
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an enumeration. Its ownedLiteral children are linked back to it.
		/// </summary>
		private object Deserialize_Enumeration()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Enumeration current = Create.Enumeration();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Enumeration(current, prop) &&
							!DeserCompElemsIn_DataType(current, prop) &&
							!DeserCompElemsIn_Type(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an enumeration literal. Only comments are owned.
		/// </summary>
		private object Deserialize_EnumerationLiteral()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.EnumerationLiteral current = Create.EnumerationLiteral();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_EnumerationLiteral(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an expression. Its operand children are added to Operand.
		/// </summary>
		private object Deserialize_Expression()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Expression current = Create.Expression();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Expression(current, prop) &&
							!DeserCompElemsIn_ValueSpecification(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an extend. Its condition child becomes a Constraint.
		/// </summary>
		private object Deserialize_Extend()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Extend current = Create.Extend();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Extend(current, prop) &&
							!DeserCompElemsIn_DirectedRelationship(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an extension, whose single owned end is an ExtensionEnd.
		/// </summary>
		private object Deserialize_Extension()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Extension current = Create.Extension();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Extension(current, prop) &&
							!DeserCompElemsIn_Classifier(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop)) {
							// Extension, ExtensionEnd, Model, Profile, ProfileApplication,
							// Property, Stereotype, Connector, ConnectorEnd and Port also skip
							// unknown children without a warning.
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an extension end. Only the Element handler claims a name, so ownedComment is its
		/// only owned child.
		/// </summary>
		private object Deserialize_ExtensionEnd()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.ExtensionEnd current = Create.ExtensionEnd();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_ExtensionEnd(current, prop) &&
							!DeserCompElemsIn_Property(current, prop) &&
							!DeserCompElemsIn_StructuralFeature(current, prop) &&
							!DeserCompElemsIn_ConnectableElement(current, prop) &&
							!DeserCompElemsIn_DeploymentTarget(current, prop) &&
							!DeserCompElemsIn_Feature(current, prop) &&
							!DeserCompElemsIn_TypedElement(current, prop) &&
							!DeserCompElemsIn_MultiplicityElement(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an extension point. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_ExtensionPoint()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.ExtensionPoint current = Create.ExtensionPoint();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a generalization. Unclaimed children go to the Element handler and its result is
		/// ignored, so they are skipped without a warning.
		/// </summary>
		private object Deserialize_Generalization()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Generalization current = Create.Generalization();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Generalization(current, prop) &&
							!DeserCompElemsIn_DirectedRelationship(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an include. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_Include()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Include current = Create.Include();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_DirectedRelationship(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an interface. nestedInterface, ownedAttribute and ownedOperation are its own
		/// owned children.
		/// </summary>
		private object Deserialize_Interface()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Interface current = Create.Interface();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Interface(current, prop) &&
							!DeserCompElemsIn_Classifier(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an interface realization. A mapping child becomes its Expression.
		/// </summary>
		private object Deserialize_InterfaceRealization()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.InterfaceRealization current = Create.InterfaceRealization();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Abstraction(current, prop) &&
							!DeserCompElemsIn_DirectedRelationship(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a model with the Package handlers; the Model handler claims nothing.
		/// </summary>
		private object Deserialize_Model()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Model current = Create.Model();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Model(current, prop) &&
							!DeserCompElemsIn_Package(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an opaque expression. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_OpaqueExpression()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.OpaqueExpression current = Create.OpaqueExpression();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_OpaqueExpression(current, prop) &&
							!DeserCompElemsIn_ValueSpecification(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds an operation: its pre-, post- and body conditions, owned parameters, imports,
		/// rules and comments.
		/// </summary>
		private object Deserialize_Operation()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Operation current = Create.Operation();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Operation(current, prop) &&
							!DeserCompElemsIn_BehavioralFeature(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_TypedElement(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a package. nestedPackage, ownedType and packageMerge children are linked back to
		/// it.
		/// </summary>
		private object Deserialize_Package()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Package current = Create.Package();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Package(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a package import. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_PackageImport()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.PackageImport current = Create.PackageImport();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_PackageImport(current, prop) &&
							!DeserCompElemsIn_DirectedRelationship(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a package merge. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_PackageMerge()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.PackageMerge current = Create.PackageMerge();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_PackageMerge(current, prop) &&
							!DeserCompElemsIn_DirectedRelationship(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a parameter. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_Parameter()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Parameter current = Create.Parameter();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Parameter(current, prop) &&
							!DeserCompElemsIn_TypedElement(current, prop) &&
							!DeserCompElemsIn_MultiplicityElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		private object Deserialize_PrimitiveType()
		{
			// A PrimitiveType's child elements are never read during deserialization, so the
			// object is returned empty.
			CalreVik.Uml2.PrimitiveType current = Create.PrimitiveType();
			return current;
		}
		/// <summary>
		/// Builds a profile. Stereotypes and both kinds of metamodel reference are handled first,
		/// then the Package handlers.
		/// </summary>
		private object Deserialize_Profile()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Profile current = Create.Profile();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Profile(current, prop) &&
							!DeserCompElemsIn_Package(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a profile application. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_ProfileApplication()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.ProfileApplication current = Create.ProfileApplication();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_ProfileApplication(current, prop) &&
							!DeserCompElemsIn_PackageImport(current, prop) &&
							!DeserCompElemsIn_DirectedRelationship(current, prop) &&
							!DeserCompElemsIn_Relationship(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a property. Every handler before the Element one returns false, so comments are
		/// its only owned children.
		/// </summary>
		private object Deserialize_Property()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Property current = Create.Property();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Property(current, prop) &&
							!DeserCompElemsIn_StructuralFeature(current, prop) &&
							!DeserCompElemsIn_ConnectableElement(current, prop) &&
							!DeserCompElemsIn_DeploymentTarget(current, prop) &&
							!DeserCompElemsIn_Feature(current, prop) &&
							!DeserCompElemsIn_TypedElement(current, prop) &&
							!DeserCompElemsIn_MultiplicityElement(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a stereotype with the Class handlers.
		/// </summary>
		private object Deserialize_Stereotype()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Stereotype current = Create.Stereotype();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Stereotype(current, prop) &&
							!DeserCompElemsIn_Class(current, prop) &&
							!DeserCompElemsIn_EncapsulatedClassifier(current, prop) &&
							!DeserCompElemsIn_StructuredClassifier(current, prop) &&
							!DeserCompElemsIn_BehavioredClassifier(current, prop) &&
							!DeserCompElemsIn_Classifier(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_PackageableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Builds a use case: extend, extensionPoint and include first, then the classifier and
		/// namespace children.
		/// </summary>
		private object Deserialize_UseCase()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.UseCase current = Create.UseCase();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_UseCase(current, prop) &&
							!DeserCompElemsIn_BehavioredClassifier(current, prop) &&
							!DeserCompElemsIn_Classifier(current, prop) &&
							!DeserCompElemsIn_Namespace(current, prop) &&
							!DeserCompElemsIn_Type(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop) &&
							!DeserCompElemsIn_Element(current, prop)) {
							WarnUnknownElement(prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		private bool DeserCompElemsIn_Abstraction(CalreVik.Uml2.Abstraction current, string prop)
		{
			if (ReferenceEquals(prop, _mapping))
			{
				// The mapping is deserialized as an Expression and stored as a single value. A
				// second mapping element replaces the first.
				current.Mapping = (CalreVik.Uml2.Expression) IdentifyAndDeserializeElement(_umlNs, _expressionType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Adds the owned end to OwnedEnd and then sets its OwningAssociation.
		/// </summary>
		private bool DeserCompElemsIn_Association(CalreVik.Uml2.Association current, string prop)
		{
			if (ReferenceEquals(prop, _ownedEnd))
			{
				CalreVik.Uml2.Property val = (CalreVik.Uml2.Property) IdentifyAndDeserializeElement(_umlNs, _propertyType);
				current.OwnedEnd.Add(val);
				// Sets the back-reference so the end knows its owning association without waiting
				// for the completion pass.
				val.OwningAssociation = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Adds the parameter to OwnedParameter and records the feature as its Owner.
		/// </summary>
		private bool DeserCompElemsIn_BehavioralFeature(CalreVik.Uml2.BehavioralFeature current, string prop)
		{
			if (ReferenceEquals(prop, _ownedParameter))
			{
				CalreVik.Uml2.Parameter val = (CalreVik.Uml2.Parameter) IdentifyAndDeserializeElement(_umlNs, _parameterType);
				current.OwnedParameter.Add(val);
				val.Owner = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_BehavioredClassifier(CalreVik.Uml2.BehavioredClassifier current, string prop)
		{
			if (ReferenceEquals(prop, _interfaceRealization))
			{
				CalreVik.Uml2.InterfaceRealization val = (CalreVik.Uml2.InterfaceRealization) IdentifyAndDeserializeElement(_umlNs, _interfaceRealizationType);
				current.InterfaceRealization.Add(val);
				// Links both directions at once: the realization is added to the classifier, and
				// the classifier is recorded as its implementer.
				val.ImplementingClassifier = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Adds nested classifiers, attributes and operations, and gives each of them the class.
		/// </summary>
		private bool DeserCompElemsIn_Class(CalreVik.Uml2.Class current, string prop)
		{
			if (ReferenceEquals(prop, _nestedClassifier))
			{
				// The cast to __ImplClassifier is needed because the Class setter exists only on
				// the implementation type. A nested classifier from another implementation would
				// throw InvalidCastException.
				CalreVik.Uml2.Classifier val = (CalreVik.Uml2.Classifier) IdentifyAndDeserializeElement(_umlNs, _classifierType);
				current.NestedClassifier.Add(val);
				((CalreVik.Uml2.__ImplClassifier) val).Class = current;
			}
			else if (ReferenceEquals(prop, _ownedAttribute))
			{
				// Unlike nested classifiers, properties and operations expose Class on their
				// interface, so no cast to an implementation type is needed.
				CalreVik.Uml2.Property val = (CalreVik.Uml2.Property) IdentifyAndDeserializeElement(_umlNs, _propertyType);
				current.OwnedAttribute.Add(val);
				val.Class = current;
			}
			else if (ReferenceEquals(prop, _ownedOperation))
			{
				CalreVik.Uml2.Operation val = (CalreVik.Uml2.Operation) IdentifyAndDeserializeElement(_umlNs, _operationType);
				current.OwnedOperation.Add(val);
				val.Class = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_Comment(CalreVik.Uml2.Comment current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_ConnectableElement(CalreVik.Uml2.ConnectableElement current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Constraint(CalreVik.Uml2.Constraint current, string prop)
		{
			if (ReferenceEquals(prop, _specification))
			{
				// Deserialized under the ValueSpecification type name. A single value, so a
				// repeated element overwrites the earlier one.
				current.Specification = (CalreVik.Uml2.ValueSpecification) IdentifyAndDeserializeElement(_umlNs, _valueSpecificationType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Handles generalization and ownedUseCase, each linked back to this classifier.
		/// </summary>
		private bool DeserCompElemsIn_Classifier(CalreVik.Uml2.Classifier current, string prop)
		{
			if (ReferenceEquals(prop, _generalization))
			{
				CalreVik.Uml2.Generalization val = (CalreVik.Uml2.Generalization) IdentifyAndDeserializeElement(_umlNs, _generalizationType);
				// Specific is set before the generalization is added to the collection, so the
				// object is fully linked when it joins the list.
				val.Specific = current;
				current.Generalization.Add(val);
			}
			else if (ReferenceEquals(prop, _ownedUseCase))
			{
				// Cast to the implementation type because OwningClassifier is set through
				// __ImplUseCase.
				CalreVik.Uml2.__ImplUseCase val = (CalreVik.Uml2.__ImplUseCase) IdentifyAndDeserializeElement(_umlNs, _useCaseType);
				val.OwningClassifier = current;
				current.OwnedUseCase.Add(val);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// A data type's attributes and operations record it through Datatype, not through Class.
		/// </summary>
		private bool DeserCompElemsIn_DataType(CalreVik.Uml2.DataType current, string prop)
		{
			if (ReferenceEquals(prop, _ownedAttribute))
			{
				CalreVik.Uml2.Property val = (CalreVik.Uml2.Property) IdentifyAndDeserializeElement(_umlNs, _propertyType);
				current.OwnedAttribute.Add(val);
				val.Datatype = current;
			}
			else if (ReferenceEquals(prop, _ownedOperation))
			{
				CalreVik.Uml2.Operation val = (CalreVik.Uml2.Operation) IdentifyAndDeserializeElement(_umlNs, _operationType);
				current.OwnedOperation.Add(val);
				val.Datatype = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_DeploymentTarget(CalreVik.Uml2.DeploymentTarget current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_DirectedRelationship(CalreVik.Uml2.DirectedRelationship current, string prop)
		{
			return false;
		}
		/// <summary>
		/// Adds an owned comment. No back-reference is set on it.
		/// </summary>
		private bool DeserCompElemsIn_Element(CalreVik.Uml2.Element current, string prop)
		{
			if (ReferenceEquals(prop, _ownedComment))
			{
				current.OwnedComment.Add(IdentifyAndDeserializeElement(_umlNs, _commentType));
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Adds a port to OwnedPort. No back-reference is set.
		/// </summary>
		private bool DeserCompElemsIn_EncapsulatedClassifier(CalreVik.Uml2.EncapsulatedClassifier current, string prop)
		{
			if (ReferenceEquals(prop, _ownedPort))
			{
				current.OwnedPort.Add((CalreVik.Uml2.Port) IdentifyAndDeserializeElement(_umlNs, _portType));
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_Enumeration(CalreVik.Uml2.Enumeration current, string prop)
		{
			if (ReferenceEquals(prop, _ownedLiteral))
			{
				CalreVik.Uml2.EnumerationLiteral val = (CalreVik.Uml2.EnumerationLiteral) IdentifyAndDeserializeElement(_umlNs, _enumerationLiteralType);
				current.OwnedLiteral.Add(val);
				val.Enumeration = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_EnumerationLiteral(CalreVik.Uml2.EnumerationLiteral current, string prop)
		{
			return false;
		}
		/// <summary>
		/// operand children are built under the ValueSpecification type name and added to Operand
		/// without an owner link.
		/// </summary>
		private bool DeserCompElemsIn_Expression(CalreVik.Uml2.Expression current, string prop)
		{
			if (ReferenceEquals(prop, _operand))
			{
				current.Operand.Add(IdentifyAndDeserializeElement(_umlNs, _valueSpecificationType));
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// condition is a single value, so a second condition element replaces the first.
		/// </summary>
		private bool DeserCompElemsIn_Extend(CalreVik.Uml2.Extend current, string prop)
		{
			if (ReferenceEquals(prop, _condition))
			{
				current.Condition = (CalreVik.Uml2.Constraint) IdentifyAndDeserializeElement(_umlNs, _constraintType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_Extension(CalreVik.Uml2.Extension current, string prop)
		{
			if (ReferenceEquals(prop, _ownedEnd))
			{
				// An Extension has a single owned end. A later ownedEnd element replaces the
				// earlier one.
				current.OwnedEnd = (CalreVik.Uml2.ExtensionEnd) IdentifyAndDeserializeElement(_umlNs, _extensionEndType);
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_ExtensionEnd(CalreVik.Uml2.ExtensionEnd current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Feature(CalreVik.Uml2.Feature current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Generalization(CalreVik.Uml2.Generalization current, string prop)
		{
			return false;
		}
		/// <summary>
		/// nestedInterface children get no back-reference, ownedAttribute children record the
		/// interface through Interface, and ownedOperation children through Owner.
		/// </summary>
		private bool DeserCompElemsIn_Interface(CalreVik.Uml2.Interface current, string prop)
		{
			if (ReferenceEquals(prop, _nestedInterface))
			{
				current.NestedInterface.Add((CalreVik.Uml2.Interface) IdentifyAndDeserializeElement(_umlNs, _interfaceType));
			}
			else if (ReferenceEquals(prop, _ownedAttribute))
			{
				CalreVik.Uml2.Property val = (CalreVik.Uml2.Property) IdentifyAndDeserializeElement(_umlNs, _propertyType);
				current.OwnedAttribute.Add(val);
				val.Interface = current;
			}
			else if (ReferenceEquals(prop, _ownedOperation))
			{
				CalreVik.Uml2.Operation val = (CalreVik.Uml2.Operation) IdentifyAndDeserializeElement(_umlNs, _operationType);
				current.OwnedOperation.Add(val);
				val.Owner = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_Model(CalreVik.Uml2.Model current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_MultiplicityElement(CalreVik.Uml2.MultiplicityElement current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_NamedElement(CalreVik.Uml2.NamedElement current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Namespace(CalreVik.Uml2.Namespace current, string prop)
		{
			if (ReferenceEquals(prop, _packageImport))
			{
				CalreVik.Uml2.PackageImport val = (CalreVik.Uml2.PackageImport) IdentifyAndDeserializeElement(_umlNs, _packageImportType);
				current.PackageImport.Add(val);
				// An imported package records the namespace that imports it. Owned rules below get
				// no such link.
				val.ImportingNamespace = current;
			}
			else if (ReferenceEquals(prop, _ownedRule))
			{
				current.OwnedRule.Add(IdentifyAndDeserializeElement(_umlNs, _constraintType));
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_OpaqueExpression(CalreVik.Uml2.OpaqueExpression current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Operation(CalreVik.Uml2.Operation current, string prop)
		{
			if (ReferenceEquals(prop, _bodyCondition))
			{
				// bodyCondition is single-valued, while postcondition and precondition accumulate.
				current.BodyCondition = (CalreVik.Uml2.Constraint) IdentifyAndDeserializeElement(_umlNs, _constraintType);
			}
			else if (ReferenceEquals(prop, _postcondition))
			{
				current.Postcondition.Add(IdentifyAndDeserializeElement(_umlNs, _constraintType));
			}
			else if (ReferenceEquals(prop, _precondition))
			{
				current.Precondition.Add(IdentifyAndDeserializeElement(_umlNs, _constraintType));
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// nestedPackage children record NestingPackage, ownedType children record Package, and
		/// packageMerge children record MergingPackage.
		/// </summary>
		private bool DeserCompElemsIn_Package(CalreVik.Uml2.Package current, string prop)
		{
			if (ReferenceEquals(prop, _nestedPackage))
			{
				CalreVik.Uml2.Package val = (CalreVik.Uml2.Package) IdentifyAndDeserializeElement(_umlNs, _packageType);
				current.NestedPackage.Add(val);
				val.NestingPackage = current;
			}
			else if (ReferenceEquals(prop, _ownedType))
			{
				CalreVik.Uml2.Type val = (CalreVik.Uml2.Type) IdentifyAndDeserializeElement(_umlNs, _typeType);
				current.OwnedType.Add(val);
				// An owned type records its package. The type name is the general Type, so the
				// concrete type comes from the element.
				val.Package = current;
			}
			else if (ReferenceEquals(prop, _packageMerge))
			{
				// The merge is built before it is linked, so its own children have already been
				// read by the time MergingPackage is set below.
				CalreVik.Uml2.PackageMerge val = (CalreVik.Uml2.PackageMerge) IdentifyAndDeserializeElement(_umlNs, _packageMergeType);
				current.PackageMerge.Add(val);
				val.MergingPackage = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_PackageableElement(CalreVik.Uml2.PackageableElement current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_PackageImport(CalreVik.Uml2.PackageImport current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_PackageMerge(CalreVik.Uml2.PackageMerge current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Parameter(CalreVik.Uml2.Parameter current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_ParameterableElement(CalreVik.Uml2.ParameterableElement current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_PrimitiveType(CalreVik.Uml2.PrimitiveType current, string prop)
		{
			return false;
		}
		/// <summary>
		/// Stereotypes record the profile as their Package, and both kinds of reference record it
		/// as their ImportingNamespace.
		/// </summary>
		private bool DeserCompElemsIn_Profile(CalreVik.Uml2.Profile current, string prop)
		{
			if (ReferenceEquals(prop, _ownedStereotype))
			{
				CalreVik.Uml2.Stereotype val = (CalreVik.Uml2.Stereotype) IdentifyAndDeserializeElement(_umlNs, _stereotypeType);
				current.OwnedStereotype.Add(val);
				val.Package = current;
			}
			else if (ReferenceEquals(prop, _metaclassReference))
			{
				CalreVik.Uml2.ElementImport val = (CalreVik.Uml2.ElementImport) IdentifyAndDeserializeElement(_umlNs, _elementImportType);
				current.MetaclassReference.Add(val);
				val.ImportingNamespace = current;
			}
			else if (ReferenceEquals(prop, _metamodelReference))
			{
				CalreVik.Uml2.PackageImport val = (CalreVik.Uml2.PackageImport) IdentifyAndDeserializeElement(_umlNs, _packageImportType);
				current.MetamodelReference.Add(val);
				val.ImportingNamespace = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_ProfileApplication(CalreVik.Uml2.ProfileApplication current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Property(CalreVik.Uml2.Property current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_RedefinableElement(CalreVik.Uml2.RedefinableElement current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Relationship(CalreVik.Uml2.Relationship current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Stereotype(CalreVik.Uml2.Stereotype current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_StructuralFeature(CalreVik.Uml2.StructuralFeature current, string prop)
		{
			return false;
		}
		/// <summary>
		/// Adds a connector to OwnedConnector. No back-reference is set.
		/// </summary>
		private bool DeserCompElemsIn_StructuredClassifier(CalreVik.Uml2.StructuredClassifier current, string prop)
		{
			if (ReferenceEquals(prop, _ownedConnector))
			{
				current.OwnedConnector.Add((CalreVik.Uml2.Connector) IdentifyAndDeserializeElement(_umlNs, _connectorType));
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_TemplateableElement(CalreVik.Uml2.TemplateableElement current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_Type(CalreVik.Uml2.Type current, string prop)
		{
			return false;
		}
		private bool DeserCompElemsIn_TypedElement(CalreVik.Uml2.TypedElement current, string prop)
		{
			return false;
		}
		/// <summary>
		/// Extend children record the use case through Extension, extension points through UseCase,
		/// and includes through IncludingCase.
		/// </summary>
		private bool DeserCompElemsIn_UseCase(CalreVik.Uml2.UseCase current, string prop)
		{
			if (ReferenceEquals(prop, _extend))
			{
				CalreVik.Uml2.Extend val = (CalreVik.Uml2.Extend) IdentifyAndDeserializeElement(_umlNs, _extendType);
				current.Extend.Add(val);
				// The Extend is linked to this use case through Extension.
				val.Extension = current;
			}
			else if (ReferenceEquals(prop, _extensionPoint))
			{
				CalreVik.Uml2.ExtensionPoint val = (CalreVik.Uml2.ExtensionPoint) IdentifyAndDeserializeElement(_umlNs, _extensionPointType);
				current.ExtensionPoint.Add(val);
				val.UseCase = current;
			}
			else if (ReferenceEquals(prop, _include))
			{
				CalreVik.Uml2.Include val = (CalreVik.Uml2.Include) IdentifyAndDeserializeElement(_umlNs, _includeType);
				current.Include.Add(val);
				val.IncludingCase = current;
			}
			else
			{
				return false;
			}
			return true;
		}
		private bool DeserCompElemsIn_ValueSpecification(CalreVik.Uml2.ValueSpecification current, string prop)
		{
			return false;
		}
		/// <summary>
		/// Values are atomized with NameTable.Get, so only literals already in the table can match.
		/// Anything else, including a value that is absent from the table (which gives null),
		/// reaches the throw.
		/// </summary>
		private CalreVik.Uml2.AggregationKind GetAggregationKind()
		{
			// Example: aggregation="shared" gives the instance stored in _shared and returns
			// shared. "Shared" is a different string that was never added, so it gives null and
			// throws.
			string enumName = XmlReader.NameTable.Get(XmlReader.Value);
			if (ReferenceEquals(enumName, _none))
			{
				return CalreVik.Uml2.AggregationKind.none;
			}
			else if (ReferenceEquals(enumName, _shared))
			{
				return CalreVik.Uml2.AggregationKind.shared;
			}
			else if (ReferenceEquals(enumName, _composite))
			{
				return CalreVik.Uml2.AggregationKind.composite;
			}
			// The message quotes the attribute's own text, as Get returns null for a string never
			// added, and includes line and position so a malformed document can be located.
			throw new ApplicationException(string.Format("Unexpected enumeration literal: '{0}' at line {1} position {2}.", XmlReader.Value, XmlReader.LineNumber, XmlReader.LinePosition));
		}
		/// <summary>
		/// Accepts assembly and delegation. Those literals are atomized in InitCompletion, so this
		/// method works only after InitCompletion has run.
		/// </summary>
		private CalreVik.Uml2.ConnectorKind GetConnectorKind()
		{
			string enumName = XmlReader.NameTable.Get(XmlReader.Value);
			if (ReferenceEquals(enumName, _assembly))
			{
				return CalreVik.Uml2.ConnectorKind.assembly;
			}
			else if (ReferenceEquals(enumName, _delegation))
			{
				return CalreVik.Uml2.ConnectorKind.delegation;
			}
			throw new ApplicationException(string.Format("Unexpected connector kind: '{0}' at line {1} position {2}.", XmlReader.Value, XmlReader.LineNumber, XmlReader.LinePosition));
		}
		private CalreVik.Uml2.ParameterDirectionKind GetParameterDirectionKind()
		{
			string enumName = XmlReader.NameTable.Get(XmlReader.Value);
			if (ReferenceEquals(enumName, _in))
			{
				return CalreVik.Uml2.ParameterDirectionKind.@in;
			}
			else if (ReferenceEquals(enumName, _inout))
			{
				return CalreVik.Uml2.ParameterDirectionKind.inout;
			}
			else if (ReferenceEquals(enumName, _out))
			{
				return CalreVik.Uml2.ParameterDirectionKind.@out;
			}
			else if (ReferenceEquals(enumName, _return))
			{
				return CalreVik.Uml2.ParameterDirectionKind.@return;
			}
			throw new ApplicationException(string.Format("Unexpected enumeration literal: '{0}' at line {1} position {2}.", XmlReader.Value, XmlReader.LineNumber, XmlReader.LinePosition));
		}
		/// <summary>
		/// Four visibility literals are accepted. Anything else throws with the reader position.
		/// </summary>
		private CalreVik.Uml2.VisibilityKind GetVisibilityKindValue()
		{
			// Example: visibility="package" matches _package. "Package" finds the _packageType
			// instance instead, matches none of the four, and throws.
			string value = XmlReader.NameTable.Get(XmlReader.Value);
			if (ReferenceEquals(value, _private))
			{
				return CalreVik.Uml2.VisibilityKind.@private;
			}
			if (ReferenceEquals(value, _public))
			{
				return CalreVik.Uml2.VisibilityKind.@public;
			}
			if (ReferenceEquals(value, _protected))
			{
				return CalreVik.Uml2.VisibilityKind.@protected;
			}
			if (ReferenceEquals(value, _package))
			{
				return CalreVik.Uml2.VisibilityKind.package;
			}
			throw new ApplicationException(string.Format("Unexpected enumeration literal: '{0}' at line {1} position {2}.", XmlReader.Value, XmlReader.LineNumber, XmlReader.LinePosition));
		}
		/// <summary>
		/// Completion compares both type names and property names, so InitDeserialization must run
		/// first to atomize the type names.
		/// </summary>
		protected override void InitCompletion()
		{
			InitDeserialization();
			// Each NT.Add returns the table's single shared instance, which is what lets the
			// reader's names be compared with ReferenceEquals.
			_annotatedElement = NT.Add("annotatedElement");
			_addition = NT.Add("addition");
			_aggregation = NT.Add("aggregation");
			_alias = NT.Add("alias");
			// assembly and delegation are ConnectorKind literals, atomized here together with the
			// property names.
			_assembly = NT.Add("assembly");
			_association = NT.Add("association");
			_body = NT.Add("body");
			_client = NT.Add("client");
			_composite = NT.Add("composite");
			_constrainedElement = NT.Add("constrainedElement");
			_contract = NT.Add("contract");
			_default = NT.Add("default");
			_delegation = NT.Add("delegation");
			_direction = NT.Add("direction");
			_extendedCase = NT.Add("extendedCase");
			_extensionLocation = NT.Add("extensionLocation");
			_general = NT.Add("general");
			_importedElement = NT.Add("importedElement");
			_importedPackage = NT.Add("importedPackage");
			_importedProfile = NT.Add("importedProfile");
			// in, inout, out and return are the parameter direction literals.
			_in = NT.Add("in");
			_inout = NT.Add("inout");
			_isAbstract = NT.Add("isAbstract");
			_isActive = NT.Add("isActive");
			_isBehavior = NT.Add("isBehavior");
			_isComposite = NT.Add("isComposite");
			_isDerived = NT.Add("isDerived");
			_isDerivedUnion = NT.Add("isDerivedUnion");
			_isLeaf = NT.Add("isLeaf");
			_isOrdered = NT.Add("isOrdered");
			_isQuery = NT.Add("isQuery");
			_isReadOnly = NT.Add("isReadOnly");
			_isService = NT.Add("isService");
			_isStatic = NT.Add("isStatic");
			_isSubstitutable = NT.Add("isSubstitutable");
			_isUnique = NT.Add("isUnique");
			_kind = NT.Add("kind");
			_language = NT.Add("language");
			_lower = NT.Add("lower");
			_memberEnd = NT.Add("memberEnd");
			_mergedPackage = NT.Add("mergedPackage");
			_mergingPackage = NT.Add("mergingPackage");
			_name = NT.Add("name");
			_navigableOwnedEnd = NT.Add("navigableOwnedEnd");
			// none, shared and composite are aggregation literals; private, protected, public and
			// package below are visibility literals.
			_none = NT.Add("none");
			_operation = NT.Add("operation");
			_out = NT.Add("out");
			_package = NT.Add("package");
			_partWithPort = NT.Add("partWithPort");
			_private = NT.Add("private");
			_protected = NT.Add("protected");
			_public = NT.Add("public");
			_raisedException = NT.Add("raisedException");
			_redefinedClassifier = NT.Add("redefinedClassifier");
			_redefinedConnector = NT.Add("redefinedConnector");
			_redefinedElement = NT.Add("redefinedElement");
			_redefinedInterface = NT.Add("redefinedInterface");
			_redefinedOperation = NT.Add("redefinedOperation");
			_redefinedPort = NT.Add("redefinedPort");
			_redefinedProperty = NT.Add("redefinedProperty");
			_return = NT.Add("return");
			_role = NT.Add("role");
			_shared = NT.Add("shared");
			_subject = NT.Add("subject");
			_superClass = NT.Add("superClass");
			_supplier = NT.Add("supplier");
			_symbol = NT.Add("symbol");
			_subsettedProperty = NT.Add("subsettedProperty");
			_templateParameter = NT.Add("templateParameter");
			_type = NT.Add("type");
			_upper = NT.Add("upper");
			_useCase = NT.Add("useCase");
			_viewpoint = NT.Add("viewpoint");
			_visibility = NT.Add("visibility");
		}
		/// <summary>
		/// Atomizes type names and element names for the first pass. These fields must be set
		/// before any Deserialize_ or DeserCompElemsIn_ method runs.
		/// </summary>
		protected override void InitDeserialization()
		{
			// Example: "Actor" becomes _actorType and "ownedComment" becomes _ownedComment. Case
			// matters: "Package" here and "package" in InitCompletion are separate entries.
			_actorType = NT.Add("Actor");
			_appliedProfile = NT.Add("appliedProfile");
			_associationType = NT.Add("Association");
			// The namespace URI is atomized as well, because namespace checks also use
			// ReferenceEquals.
			_umlNs = NT.Add(URI);
			_bodyCondition = NT.Add("bodyCondition");
			_classifierType = NT.Add("Classifier");
			_classType = NT.Add("Class");
			_commentType = NT.Add("Comment");
			_condition = NT.Add("condition");
			_connectorEndType = NT.Add("ConnectorEnd");
			_connectorType = NT.Add("Connector");
			_constraintType = NT.Add("Constraint");
			_dataTypeType = NT.Add("DataType");
			_elementImportType = NT.Add("ElementImport");
			_end = NT.Add("end");
			_enumerationLiteralType = NT.Add("EnumerationLiteral");
			_enumerationType = NT.Add("Enumeration");
			_expressionType = NT.Add("Expression");
			_extend = NT.Add("extend");
			_extendType = NT.Add("Extend");
			_extensionPoint = NT.Add("extensionPoint");
			_extensionPointType = NT.Add("ExtensionPoint");
			_extensionEndType = NT.Add("ExtensionEnd");
			_extensionType = NT.Add("Extension");
			_generalization = NT.Add("generalization");
			_generalizationType = NT.Add("Generalization");
			_include = NT.Add("include");
			_includeType = NT.Add("Include");
			_interfaceRealization = NT.Add("interfaceRealization");
			_interfaceRealizationType = NT.Add("InterfaceRealization");
			_interfaceType = NT.Add("Interface");
			_mapping = NT.Add("mapping");
			_metaclassReference = NT.Add("metaclassReference");
			_metamodelReference = NT.Add("metamodelReference");
			_modelType = NT.Add("Model");
			_nestedClassifier = NT.Add("nestedClassifier");
			_nestedInterface = NT.Add("nestedInterface");
			_nestedPackage = NT.Add("nestedPackage");
			_opaqueExpressionType = NT.Add("OpaqueExpression");
			_operand = NT.Add("operand");
			_operationType = NT.Add("Operation");
			_ownedAttribute = NT.Add("ownedAttribute");
			_ownedComment = NT.Add("ownedComment");
			_ownedConnector = NT.Add("ownedConnector");
			_ownedEnd = NT.Add("ownedEnd");
			_ownedLiteral = NT.Add("ownedLiteral");
			_ownedOperation = NT.Add("ownedOperation");
			_ownedParameter = NT.Add("ownedParameter");
			_ownedPort = NT.Add("ownedPort");
			_ownedRule = NT.Add("ownedRule");
			_ownedStereotype = NT.Add("ownedStereotype");
			_ownedType = NT.Add("ownedType");
			_ownedUseCase = NT.Add("ownedUseCase");
			_packageImport = NT.Add("packageImport");
			_packageImportType = NT.Add("PackageImport");
			_packageMerge = NT.Add("packageMerge");
			_packageMergeType = NT.Add("PackageMerge");
			_packageType = NT.Add("Package");
			_parameterType = NT.Add("Parameter");
			_portType = NT.Add("Port");
			_postcondition = NT.Add("postcondition");
			_precondition = NT.Add("precondition");
			_primitiveTypeType = NT.Add("PrimitiveType");
			_profileApplicationType = NT.Add("ProfileApplication");
			_profileType = NT.Add("Profile");
			_propertyType = NT.Add("Property");
			_specification = NT.Add("specification");
			_stereotypeType = NT.Add("Stereotype");
			_typeType = NT.Add("Type");
			_useCaseType = NT.Add("UseCase");
			_valueSpecificationType = NT.Add("ValueSpecification");
		}
		/// <summary>
		/// Writing reuses every reading name. Adding URI again returns the instance already in the
		/// table, so _umlNs does not change.
		/// </summary>
		protected override void InitSerialization()
		{
			// Runs InitCompletion, and through it InitDeserialization, so the reading names are in
			// place before the class names are added.
			InitCompletion();
			_umlNs = NT.Add(URI);
			// This must be the same prefix text that DeclareNamespaces writes.
			_umlPrefix = NT.Add("uml");
			// Implementation class names are looked up by reference, so they must match the
			// implementation type names exactly, including the __Impl prefix.
			_implActor = NT.Add("__ImplActor");
			_implAssociation = NT.Add("__ImplAssociation");
			_implClass = NT.Add("__ImplClass");
			_implComment = NT.Add("__ImplComment");
			_implConnector = NT.Add("__ImplConnector");
			_implConnectorEnd = NT.Add("__ImplConnectorEnd");
			_implConstraint = NT.Add("__ImplConstraint");
			_implDataType = NT.Add("__ImplDataType");
			_implElementImport = NT.Add("__ImplElementImport");
			_implEnumeration = NT.Add("__ImplEnumeration");
			_implEnumerationLiteral = NT.Add("__ImplEnumerationLiteral");
			// The .NET namespace of the model types. GetXmlNs and GetXmlPrefix translate it to the
			// UML namespace and prefix.
			_implCalreVikUml2Ns = NT.Add("CalreVik.Uml2");
			_implExpression = NT.Add("__ImplExpression");
			_implExtend = NT.Add("__ImplExtend");
			_implExtension = NT.Add("__ImplExtension");
			_implExtensionEnd = NT.Add("__ImplExtensionEnd");
			_implExtensionPoint = NT.Add("__ImplExtensionPoint");
			_implGeneralization = NT.Add("__ImplGeneralization");
			_implInclude = NT.Add("__ImplInclude");
			_implInterface = NT.Add("__ImplInterface");
			_implInterfaceRealization = NT.Add("__ImplInterfaceRealization");
			_implModel = NT.Add("__ImplModel");
			_implOpaqueExpression = NT.Add("__ImplOpaqueExpression");
			_implOperation = NT.Add("__ImplOperation");
			_implPackage = NT.Add("__ImplPackage");
			_implPackageImport = NT.Add("__ImplPackageImport");
			_implPackageMerge = NT.Add("__ImplPackageMerge");
			_implParameter = NT.Add("__ImplParameter");
			_implPort = NT.Add("__ImplPort");
			_implPrimitiveType = NT.Add("__ImplPrimitiveType");
			_implProfile = NT.Add("__ImplProfile");
			_implProfileApplication = NT.Add("__ImplProfileApplication");
			_implProperty = NT.Add("__ImplProperty");
			_implStereotype = NT.Add("__ImplStereotype");
			_implUseCase = NT.Add("__ImplUseCase");
		}
		/// <summary>
		/// Only the CalreVik.Uml2 implementation namespace is known. Any other namespace throws, so
		/// objects from another model cannot be written here.
		/// </summary>
		protected override string GetXmlNs(string implNs)
		{
			// Example: the instance held in _implCalreVikUml2Ns gives _umlNs. Any other instance,
			// even one with equal text, reaches the throw.
			if (ReferenceEquals(implNs, _implCalreVikUml2Ns))
			{
				return _umlNs;
			}
			throw new ApplicationException("Unknown namespace: " + implNs);
		}
		protected override string GetXmlPrefix(string implNs)
		{
			if (ReferenceEquals(implNs, _implCalreVikUml2Ns))
			{
				return _umlPrefix;
			}
			throw new ApplicationException("Unknown namespace: " + implNs);
		}
		/// <summary>
		/// Maps an implementation class to its XMI type name. An unlisted class throws, so every
		/// new implementation type needs a branch here.
		/// </summary>
		protected override string GetXsiType(string implNs, string implClass)
		{
			string xmiType = null;
			// Example: implClass "__ImplPort", as atomized in NT, gives _portType, the same name
			// DeserializeElementInNs maps back to Deserialize_Port.
			if (ReferenceEquals(implClass, _implActor))
			{
				xmiType = _actorType;
			}
			else if (ReferenceEquals(implClass, _implAssociation))
			{
				xmiType = _associationType;
			}
			else if (ReferenceEquals(implClass, _implClass))
			{
				xmiType = _classType;
			}
			else if (ReferenceEquals(implClass, _implComment))
			{
				xmiType = _commentType;
			}
			else if (ReferenceEquals(implClass, _implConnectorEnd))
			{
				xmiType = _connectorEndType;
			}
			else if (ReferenceEquals(implClass, _implConnector))
			{
				xmiType = _connectorType;
			}
			else if (ReferenceEquals(implClass, _implConstraint))
			{
				xmiType = _constraintType;
			}
			else if (ReferenceEquals(implClass, _implDataType))
			{
				xmiType = _dataTypeType;
			}
			else if (ReferenceEquals(implClass, _implElementImport))
			{
				xmiType = _elementImportType;
			}
			else if (ReferenceEquals(implClass, _implEnumeration))
			{
				xmiType = _enumerationType;
			}
			else if (ReferenceEquals(implClass, _implEnumerationLiteral))
			{
				xmiType = _enumerationLiteralType;
			}
			else if (ReferenceEquals(implClass, _implExpression))
			{
				xmiType = _expressionType;
			}
			else if (ReferenceEquals(implClass, _implExtend))
			{
				xmiType = _extendType;
			}
			else if (ReferenceEquals(implClass, _implExtension))
			{
				xmiType = _extensionType;
			}
			else if (ReferenceEquals(implClass, _implExtensionEnd))
			{
				xmiType = _extensionEndType;
			}
			else if (ReferenceEquals(implClass, _implExtensionPoint))
			{
				xmiType = _extensionPointType;
			}
			else if (ReferenceEquals(implClass, _implGeneralization))
			{
				xmiType = _generalizationType;
			}
			else if (ReferenceEquals(implClass, _implInclude))
			{
				xmiType = _includeType;
			}
			else if (ReferenceEquals(implClass, _implInterface))
			{
				xmiType = _interfaceType;
			}
			else if (ReferenceEquals(implClass, _implInterfaceRealization))
			{
				xmiType = _interfaceRealizationType;
			}
			else if (ReferenceEquals(implClass, _implModel))
			{
				xmiType = _modelType;
			}
			else if (ReferenceEquals(implClass, _implOpaqueExpression))
			{
				xmiType = _opaqueExpressionType;
			}
			else if (ReferenceEquals(implClass, _implOperation))
			{
				xmiType = _operationType;
			}
			else if (ReferenceEquals(implClass, _implPackage))
			{
				xmiType = _packageType;
			}
			else if (ReferenceEquals(implClass, _implPackageImport))
			{
				xmiType = _packageImportType;
			}
			else if (ReferenceEquals(implClass, _implPackageMerge))
			{
				xmiType = _packageMergeType;
			}
			else if (ReferenceEquals(implClass, _implParameter))
			{
				xmiType = _parameterType;
			}
			else if (ReferenceEquals(implClass, _implPort))
			{
				xmiType = _portType;
			}
			else if (ReferenceEquals(implClass, _implPrimitiveType))
			{
				xmiType = _primitiveTypeType;
			}
			else if (ReferenceEquals(implClass, _implProfile))
			{
				xmiType = _profileType;
			}
			else if (ReferenceEquals(implClass, _implProfileApplication))
			{
				xmiType = _profileApplicationType;
			}
			else if (ReferenceEquals(implClass, _implProperty))
			{
				xmiType = _propertyType;
			}
			else if (ReferenceEquals(implClass, _implStereotype))
			{
				xmiType = _stereotypeType;
			}
			else if (ReferenceEquals(implClass, _implUseCase))
			{
				xmiType = _useCaseType;
			}
			else
			{
				throw new ApplicationException("Unknown class: " + implClass);
			}
			return xmiType;
		}
		/// <summary>
		/// Attributes must be written before compositions, because XmlWriter accepts attributes
		/// only while an element's start tag is still open.
		/// </summary>
		protected override void SerializeObject(object current, string implNs, string implClass)
		{
			// Any implNs other than _implCalreVikUml2Ns throws.
			if (ReferenceEquals(implNs, _implCalreVikUml2Ns))
			{
				// The cast throws InvalidCastException if the object does not implement
				// ISerializableXmi2. The item receives the serializer itself, which exposes public
				// helpers such as WriteSerializableCollectionReferences.
				CalreVik.Uml2.Serialization.ISerializableXmi2 item = (CalreVik.Uml2.Serialization.ISerializableXmi2) current;
				item.SerializeAttributes(this);
				item.SerializeCompositions(this);
			}
			else 
			{
				throw new ApplicationException("Unknown namespace: " + implNs);
			}
		}
		/// <summary>
		/// Joins the ids of the collection's non-derived elements with single spaces, for example
		/// two items with ids a and b give "a b". Each item is also queued through GetIdAndEnqueue
		/// so it gets written later.
		/// </summary>
		private string ConcatenateSerializableIds(CalreVik.Mof2.Collections.Collection col)
		{
			// sb stays null unless the collection has elements.
			System.Text.StringBuilder sb = null;
			bool first = true;
			// Skipping the builder for an empty collection avoids an allocation. A result of null
			// tells WritePropertyValue there is nothing to write.
			if (col.Count > 0)
			{
				sb = new System.Text.StringBuilder();
				foreach (object item in col.GetNonDerivedElements())
				{
					// A space goes before every id except the first.
					if (!first)
					{
						sb.Append(" ");
					}
					else 
					{
						first = false;
					}
					sb.Append(GetIdAndEnqueue(item));
				}
			}
			// first is still true when every element was derived, so the result is null even
			// though Count was above zero.
			return first ? null : sb.ToString();
		}
		/// <summary>
		/// Writes a multi-valued reference as one space-separated id list. An empty or fully
		/// derived collection passes null.
		/// </summary>
		public void WriteSerializableCollectionReferences(string propertyName, CalreVik.Mof2.Collections.Collection col)
 		{
 			WritePropertyValue(propertyName, ConcatenateSerializableIds(col));
		}
		/// <summary>
		/// Completes a connector. Its chains leave out ConnectableElement and TypedElement, so end
		/// is read only as owned children and type only as an Association.
		/// </summary>
		private void Complete_Connector(CalreVik.Uml2.Connector current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Connector-specific names (kind, redefinedConnector, type) are handled before
					// Feature and RedefinableElement.
					if (!Set_ConnectorAttribute(current, prop) &&
						!Set_FeatureAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						// Connector properties may also appear as child elements, so the setters
						// are tried before the end handler.
						if (!Set_ConnectorAttribute(current, prop) &&
							!Set_FeatureAttribute(current, prop) &&
							!Set_RedefinableElementAttribute(current, prop) &&
							!Set_TemplateableElementAttribute(current, prop) &&
							!Set_NamedElementAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_Connector(prop) &&
							!CompleteCompElemsIn_Feature(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		private bool CompleteCompElemsIn_Connector(string prop)
		{
			if (ReferenceEquals(prop, _end))
			{
				// Each end child is completed as a ConnectorEnd, in the same order
				// Deserialize_Connector added them.
				IdentifyAndCompleteElement(_umlNs, _connectorEndType);
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Builds a connector. end children become ConnectorEnd objects added to End.
		/// </summary>
		private object Deserialize_Connector()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Connector current = Create.Connector();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Connector(current, prop) &&
							!DeserCompElemsIn_Feature(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		private bool DeserCompElemsIn_Connector(CalreVik.Uml2.Connector current, string prop)
		{
			if (ReferenceEquals(prop, _end))
			{
				// No back-reference is set on the end.
				current.End.Add((CalreVik.Uml2.ConnectorEnd) IdentifyAndDeserializeElement(_umlNs, _connectorEndType));
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Handles kind, redefinedConnector and type. Each branch that claims the name falls
		/// through to the single return true.
		/// </summary>
		private bool Set_ConnectorAttribute(CalreVik.Uml2.Connector current, string prop)
		{
			if (ReferenceEquals(prop, _kind))
			{
				// Kind must be assembly or delegation. Any other value throws with the reader
				// position.
				current.Kind = GetConnectorKind();
			}
			else if (ReferenceEquals(prop, _redefinedConnector))
			{
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.RedefinedConnector.Contains(val))
					{
						current.RedefinedConnector.Add(val);
					}
				}
			}
			else if (ReferenceEquals(prop, _type))
			{
				// On a Connector, type must resolve to an Association. This branch runs before the
				// general TypedElement setter would.
				current.Type = (CalreVik.Uml2.Association) ObjectValue;
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Completes a connector end: partWithPort and role from its own setter, then isOrdered,
		/// isUnique, lower and upper. No NamedElement setter is in the chain, so name is ignored.
		/// </summary>
		private void Complete_ConnectorEnd(CalreVik.Uml2.ConnectorEnd current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					if (!Set_ConnectorEndAttribute(current, prop) &&
						!Set_MultiplicityElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						if (!Set_ConnectorEndAttribute(current, prop) &&
							!Set_MultiplicityElementAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_ConnectorEnd(prop) &&
							!CompleteCompElemsIn_MultiplicityElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		private bool CompleteCompElemsIn_ConnectorEnd(string prop)
		{
			return false;
		}
		/// <summary>
		/// Builds a connector end. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_ConnectorEnd()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.ConnectorEnd current = Create.ConnectorEnd();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_ConnectorEnd(current, prop) &&
							!DeserCompElemsIn_MultiplicityElement(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		private bool DeserCompElemsIn_ConnectorEnd(CalreVik.Uml2.ConnectorEnd current, string prop)
		{
			return false;
		}
		private bool Set_ConnectorEndAttribute(CalreVik.Uml2.ConnectorEnd current, string prop)
		{
			if (ReferenceEquals(prop, _partWithPort))
			{
				// partWithPort must be a Property and role must be a ConnectableElement. Either
				// cast throws on a mismatched reference.
				current.PartWithPort = (CalreVik.Uml2.Property) ObjectValue;
			}
			else if (ReferenceEquals(prop, _role))
			{
				current.Role = (CalreVik.Uml2.ConnectableElement) ObjectValue;
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Completes a port. Both loops run the same setters, so port values are read from
		/// attributes or from child elements.
		/// </summary>
		private void Complete_Port(CalreVik.Uml2.Port current)
		{
 			string prop;
 			string ns;
			while (XmlReader.MoveToNextAttribute())
			{
				ns = XmlReader.NamespaceURI;
				prop = XmlReader.LocalName;
				if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
				{
					// Port-specific flags come first, then the full Property chain, because a port
					// inherits every Property attribute.
					if (!Set_PortAttribute(current, prop) &&
						!Set_PropertyAttribute(current, prop) &&
						!Set_StructuralFeatureAttribute(current, prop) &&
						!Set_ConnectableElementAttribute(current, prop) &&
						!Set_DeploymentTargetAttribute(current, prop) &&
						!Set_FeatureAttribute(current, prop) &&
						!Set_TypedElementAttribute(current, prop) &&
						!Set_MultiplicityElementAttribute(current, prop) &&
						!Set_RedefinableElementAttribute(current, prop) &&
						!Set_TemplateableElementAttribute(current, prop) &&
						!Set_ParameterableElementAttribute(current, prop) &&
						!Set_NamedElementAttribute(current, prop)) {
						Set_ElementAttribute(current, prop);
					}
				}
			}
			if (MoveToFirstChild()) 
			{
				do
				{
					ns = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(ns, string.Empty) || ReferenceEquals(ns, _umlNs))
					{
						if (!Set_PortAttribute(current, prop) &&
							!Set_PropertyAttribute(current, prop) &&
							!Set_StructuralFeatureAttribute(current, prop) &&
							!Set_ConnectableElementAttribute(current, prop) &&
							!Set_DeploymentTargetAttribute(current, prop) &&
							!Set_FeatureAttribute(current, prop) &&
							!Set_TypedElementAttribute(current, prop) &&
							!Set_MultiplicityElementAttribute(current, prop) &&
							!Set_RedefinableElementAttribute(current, prop) &&
							!Set_TemplateableElementAttribute(current, prop) &&
							!Set_ParameterableElementAttribute(current, prop) &&
							!Set_NamedElementAttribute(current, prop) &&
							!Set_ElementAttribute(current, prop) &&
							!CompleteCompElemsIn_Port(prop) &&
							!CompleteCompElemsIn_Property(prop) &&
							!CompleteCompElemsIn_StructuralFeature(prop) &&
							!CompleteCompElemsIn_ConnectableElement(prop) &&
							!CompleteCompElemsIn_DeploymentTarget(prop) &&
							!CompleteCompElemsIn_Feature(prop) &&
							!CompleteCompElemsIn_TypedElement(prop) &&
							!CompleteCompElemsIn_MultiplicityElement(prop) &&
							!CompleteCompElemsIn_RedefinableElement(prop) &&
							!CompleteCompElemsIn_TemplateableElement(prop) &&
							!CompleteCompElemsIn_ParameterableElement(prop) &&
							!CompleteCompElemsIn_NamedElement(prop)) {
							CompleteCompElemsIn_Element(prop);
						}
					}
				} while (MoveToNextSibling());
			}
		}
		private bool CompleteCompElemsIn_Port(string prop)
		{
			return false;
		}
		/// <summary>
		/// Builds a port with the Property handlers. Only ownedComment is claimed.
		/// </summary>
		private object Deserialize_Port()
		{
			string nsUri;
			string prop;
			CalreVik.Uml2.Port current = Create.Port();
			if (MoveToFirstChild()) 
			{
				do 
				{
					nsUri = XmlReader.NamespaceURI;
					prop = XmlReader.NameTable.Get(XmlReader.LocalName);
					if (ReferenceEquals(nsUri, string.Empty) || ReferenceEquals(nsUri, _umlNs))
					{
						if (!DeserCompElemsIn_Port(current, prop) &&
							!DeserCompElemsIn_Property(current, prop) &&
							!DeserCompElemsIn_StructuralFeature(current, prop) &&
							!DeserCompElemsIn_ConnectableElement(current, prop) &&
							!DeserCompElemsIn_DeploymentTarget(current, prop) &&
							!DeserCompElemsIn_Feature(current, prop) &&
							!DeserCompElemsIn_TypedElement(current, prop) &&
							!DeserCompElemsIn_MultiplicityElement(current, prop) &&
							!DeserCompElemsIn_RedefinableElement(current, prop) &&
							!DeserCompElemsIn_TemplateableElement(current, prop) &&
							!DeserCompElemsIn_ParameterableElement(current, prop) &&
							!DeserCompElemsIn_NamedElement(current, prop)) {
							DeserCompElemsIn_Element(current, prop);
						}
					}
				} while (MoveToNextSibling());
			}
			return current;
		}
		/// <summary>
		/// Typed on Property, not Port, though it is only called with a Port. It claims no names.
		/// </summary>
		private bool DeserCompElemsIn_Port(CalreVik.Uml2.Property current, string prop)
		{
			return false;
		}
		private bool Set_PortAttribute(CalreVik.Uml2.Port current, string prop)
		{
			// isBehavior, isService and redefinedPort are the only names specific to Port.
			// Everything else falls through to the Property setters.
			if (ReferenceEquals(prop, _isBehavior))
			{
				current.IsBehavior = BooleanValue;
			}
			else if (ReferenceEquals(prop, _isService))
			{
				current.IsService = BooleanValue;
			}
			else if (ReferenceEquals(prop, _redefinedPort))
			{
				// Each redefinedPort entry is added only if RedefinedPort does not already hold
				// it.
				object[] oarr = ObjectArrayValue;
				for (int cnt = oarr.Length, i = 0; i < cnt; ++i)
				{
					object val = oarr[i];
					if (!current.RedefinedPort.Contains(val))
					{
						current.RedefinedPort.Add(val);
					}
				}
			}
			else
			{
				return false;
			}
			return true;
		}
	}
}
