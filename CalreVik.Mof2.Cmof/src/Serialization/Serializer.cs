/*
 * Reads and writes CMOF models as XMI by filling in the CMOF-specific hooks of XmiSerializerBase.
 * Reading happens in two steps. The DeserializeCmof_ methods create each object and its owned
 * children from child elements. The CompleteCmof_ methods then revisit elements to set attribute
 * values and references, some of which are resolved through IdMapper, so the referenced objects
 * have to exist before completion runs. Writing maps a .NET class name to an XMI type name, then
 * emits each inheritance level's attributes before its owned children. Every name test uses
 * reference equality against strings stored by the Init methods, so one of those methods must run
 * before any reading or writing.
 */
using System;
using System.Xml;
using Collections = CalreVik.Mof2.Collections;

namespace CalreVik.Mof2.Cmof.Serialization
{
    /// <summary>
    /// Each CMOF metaclass gets one small method per level of its inheritance chain (Element,
    /// NamedElement, Namespace and so on), for setting attributes, completing children,
    /// deserializing children, writing attributes and writing compositions. The per-type methods
    /// chain these level methods together. When reading, the chain goes from the most specific
    /// level to Element so the first match wins; when writing, it goes from Element down to the
    /// concrete class.
    /// </summary>
    public class Serializer : CalreVik.Xmi2.XmiSerializerBase
    {
        #region fields

        /// <summary>
        /// The URI is returned as XmiNs and is also added to NT by the Init methods. The instance
        /// that NT.Add hands back is kept in _cmofNs, so the URI can be compared by reference with
        /// the namespace URIs the reader reports.
        /// </summary>
        private const string URI = "http://schema.omg.org/spec/mof/2.0/cmof.xmi";

        /// <summary>
        /// Each string field below holds the instance returned by NT.Add for one XML name and is
        /// filled by one of the Init methods. Every lookup in this class uses
        /// Object.ReferenceEquals, so a field matches only the very same string instance; equal
        /// text from another source does not match. Fields ending in Type hold XMI type names; the
        /// others hold property or element names.
        /// </summary>
        private string _association;
        private string _associationType;
        private string _body;
        private string _bodyCondition;
        private string _classType;
        /// <summary>
        /// An element or attribute counts as CMOF when its NamespaceURI is this instance or is
        /// empty. Those in any other namespace are skipped while reading.
        /// </summary>
        private string _cmofNs;
        /// <summary>
        /// This is returned by GetXmlPrefix and is only assigned by InitSerialization, so it stays
        /// null when only the reading initialisers have run.
        /// </summary>
        private string _cmofPrefix;
        private string _commentType;
        private string _constraintType;
        private string _constrainedElement;
        private string _dataTypeType;
        private string _default;
        private string _enumerationLiteralType;
        private string _enumerationType;
        private string _expressionType;
        private string _formalParameter;
        /// <summary>
        /// The _impl fields hold .NET class names, plus the .NET namespace name in
        /// _implCalreVikMof2CmofNs. They are compared with the implClass and implNs arguments of
        /// GetXsiType, GetXmlNs, GetXmlPrefix and SerializeObject, and are set only by
        /// InitSerialization.
        /// </summary>
        private string _implAssociation;
        private string _implClass;
        private string _implComment;
        private string _implConstraint;
        private string _implDataType;
        private string _implEnumeration;
        private string _implEnumerationLiteral;
        private string _implCalreVikMof2CmofNs;
        private string _implExpression;
        private string _implOpaqueExpression;
        private string _implOperation;
        private string _implPackage;
        private string _implPackageImport;
        private string _implPackageMerge;
        private string _implParameter;
        private string _implPrimitiveType;
        private string _implProperty;
        private string _importedPackage;
        private string _isAbstract;
        private string _isComposite;
        private string _isDerived;
        private string _isDerivedUnion;
        private string _isOrdered;
        private string _isQuery;
        private string _isReadOnly;
        private string _isUnique;
        private string _language;
        private string _lower;
        private string _memberEnd;
        private string _mergedPackage;
        private string _mergingPackage;
        private string _name;
        private string _nestedPackage;
        private string _opaqueExpressionType;
        private string _operand;
        private string _operation;
        private string _operationType;
        private string _ownedAttribute;
        private string _ownedComment;
        private string _ownedEnd;
        private string _ownedLiteral;
        private string _ownedOperation;
        private string _ownedParameter;
        private string _ownedRule;
        private string _ownedType;
        private string _packageImport;
        private string _packageImportType;
        private string _packageMerge;
        private string _packageMergeType;
        private string _packageType;
        private string _parameterType;
        private string _postcondition;
        private string _precondition;
        private string _primitiveTypeType;
        /// <summary>
        /// _private and _public are the only two literals GetVisibilityKindValue turns into a
        /// VisibilityKind; any other text makes it throw.
        /// </summary>
        private string _private;
        private string _propertyType;
        private string _public;
        private string _raisedException;
        private string _redefinedProperty;
        private string _redefinedOperation;
        private string _specification;
        private string _symbol;
        private string _type;
        private string _typeType;
        private string _subsettedProperty;
        private string _superClass;
        private string _upper;
        private string _valueSpecificationType;
        private string _visibility;

        #endregion fields

        #region construction

        /// <summary>
        /// Sets nothing itself; every name field stays null until InitDeserialization,
        /// InitCompletion or InitSerialization runs.
        /// </summary>
        public Serializer() { }

        #endregion construction

        #region xmi schema

        /// <summary>
        /// Has the same text that InitSerialization adds as _implCalreVikMof2CmofNs, the .NET
        /// namespace that GetXmlNs and SerializeObject accept.
        /// </summary>
        protected override string DotNetNs
        {
            get { return "CalreVik.Mof2.Cmof"; }
        }

        /// <summary>
        /// Returns the constant text of the CMOF URI, not the NT instance stored in _cmofNs.
        /// </summary>
        protected override string XmiNs
        {
            get { return URI; }
        }

        #endregion xmi schema

        #region deserialization


        #region namespaces

        #region package Cmof

        /// <summary>
        /// Receives the namespace, XMI type name and object of an element during completion. Only
        /// elements in the CMOF namespace are handled; any other namespace returns with the object
        /// unchanged. currentNs must be the NT instance for the match to succeed, because the test
        /// is by reference.
        /// </summary>
        protected override void CompleteCurrentElement(string currentNs,
            string currentType, object current)
        {
            if (Object.ReferenceEquals(currentNs, _cmofNs))
            {
                // Completion of the element's attributes and children happens entirely inside the
                // type-specific method chosen next.
                CompleteElementInCmofNs(currentType, current);
            }
        }

        /// <summary>
        /// Chooses the completion routine by XMI type name and casts current to the matching class.
        /// If the object is of another class, the cast throws InvalidCastException. Sixteen type
        /// names have a branch; any other name, such as the Type or ValueSpecification names,
        /// leaves current untouched.
        /// </summary>
        private void CompleteElementInCmofNs(string currentType, object current)
        {
            if (Object.ReferenceEquals(currentType, _associationType))
            {
                // Each branch's cast must agree with the object DeserializeElementInCmofNs built
                // for the same type name, so both switches have to list the same pairs.
                CompleteCmof_Association((Association)current);
            }
            else if (Object.ReferenceEquals(currentType, _classType))
            {
                CompleteCmof_Class((Class)current);
            }
            else if (Object.ReferenceEquals(currentType, _commentType))
            {
                CompleteCmof_Comment((Comment)current);
            }
            else if (Object.ReferenceEquals(currentType, _constraintType))
            {
                CompleteCmof_Constraint((Constraint)current);
            }
            else if (Object.ReferenceEquals(currentType, _dataTypeType))
            {
                CompleteCmof_DataType((DataType)current);
            }
            else if (Object.ReferenceEquals(currentType, _enumerationLiteralType))
            {
                CompleteCmof_EnumerationLiteral((EnumerationLiteral)current);
            }
            else if (Object.ReferenceEquals(currentType, _enumerationType))
            {
                CompleteCmof_Enumeration((Enumeration)current);
            }
            else if (Object.ReferenceEquals(currentType, _expressionType))
            {
                CompleteCmof_Expression((Expression)current);
            }
            else if (Object.ReferenceEquals(currentType, _opaqueExpressionType))
            {
                CompleteCmof_OpaqueExpression((OpaqueExpression)current);
            }
            else if (Object.ReferenceEquals(currentType, _operationType))
            {
                CompleteCmof_Operation((Operation)current);
            }
            else if (Object.ReferenceEquals(currentType, _parameterType))
            {
                CompleteCmof_Parameter((Parameter)current);
            }
            else if (Object.ReferenceEquals(currentType, _packageImportType))
            {
                CompleteCmof_PackageImport((PackageImport)current);
            }
            else if (Object.ReferenceEquals(currentType, _packageMergeType))
            {
                CompleteCmof_PackageMerge((PackageMerge)current);
            }
            else if (Object.ReferenceEquals(currentType, _packageType))
            {
                CompleteCmof_Package((Package)current);
            }
            else if (Object.ReferenceEquals(currentType, _primitiveTypeType))
            {
                CompleteCmof_PrimitiveType((PrimitiveType)current);
            }
            else if (Object.ReferenceEquals(currentType, _propertyType))
            {
                CompleteCmof_Property((Property)current);
            }
        }

        /// <summary>
        /// Completes one Association element in two phases. First every attribute on the element is
        /// offered to the setters; then every child element is handed to the composition
        /// completers, which continue into the owned children. Setters are tried from the
        /// Association level up through its ancestors, the first one that returns true consumes the
        /// attribute, and an attribute no level claims is dropped without error.
        /// </summary>
        private void CompleteCmof_Association(Association current)
        {
            // Each pass leaves XmlReader on one attribute, and the setters read that attribute's
            // value through BooleanValue, StringValue, ObjectValue or ObjectArrayValue. The loop
            // ends when no attribute is left.
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                // An unqualified attribute or one in the CMOF namespace is a model property.
                // Attributes in any other namespace fail this test and are not offered to any
                // setter.
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    // Order matters when two levels know the same name, because the first match
                    // wins. For example, isDerived is consumed here by
                    // SetCmof_AssociationAttribute. The Classifier, Namespace and Relationship
                    // setters currently return false, so their attributes pass on to the next
                    // level.
                    if (SetCmof_AssociationAttribute(current, prop)) { }
                    else if (SetCmof_ClassifierAttribute(current, prop)) { }
                    else if (SetCmof_NamespaceAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else if (SetCmof_RelationshipAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            // MoveToFirstChild returns false for an element with no children, so the do-while body
            // never runs for an empty element. Otherwise it visits each child until
            // MoveToNextSibling reports none left.
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    // The local name goes through NameTable.Get so that prop is the table's own
                    // instance. As the comment on GetVisibilityKindValue notes, a name never added
                    // comes back null; null matches none of the initialised fields, so that child
                    // is skipped.
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        // ownedEnd children are completed at the Association level, ownedRule and
                        // packageImport at the Namespace level, and ownedComment at the Element
                        // level. Any other child name returns false at every level and is ignored.
                        if (CompleteCompElemsInCmof_Association(prop)) { }
                        else if (CompleteCompElemsInCmof_Classifier(prop)) { }
                        else if (CompleteCompElemsInCmof_Namespace(prop)) { }
                        else if (CompleteCompElemsInCmof_NamedElement(prop)) { }
                        else if (CompleteCompElemsInCmof_Relationship(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Completes a Class in the same two phases as CompleteCmof_Association, but its attribute
        /// chain passes through Classifier, Type, Namespace and NamedElement. The Class level
        /// claims isAbstract and superClass, and name is picked up by the NamedElement setter.
        /// </summary>
        private void CompleteCmof_Class(Class current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_ClassAttribute(current, prop)) { }
                    else if (SetCmof_ClassifierAttribute(current, prop)) { }
                    else if (SetCmof_TypeAttribute(current, prop)) { }
                    else if (SetCmof_NamespaceAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        // ownedAttribute and ownedOperation children are claimed by the Class
                        // level before the Namespace level sees ownedRule or packageImport and the
                        // Element level sees ownedComment.
                        if (CompleteCompElemsInCmof_Class(prop)) { }
                        else if (CompleteCompElemsInCmof_Classifier(prop)) { }
                        else if (CompleteCompElemsInCmof_Type(prop)) { }
                        else if (CompleteCompElemsInCmof_Namespace(prop)) { }
                        else if (CompleteCompElemsInCmof_NamedElement(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// A Comment only has its own level and Element in its chain. The body attribute is stored
        /// on Comment.Body, and nested ownedComment children are still completed through the
        /// Element level.
        /// </summary>
        private void CompleteCmof_Comment(Comment current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_CommentAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_Comment(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Completes a Constraint. constrainedElement and specification attributes go to
        /// SetCmof_ConstraintAttribute and name to the NamedElement level. A specification child
        /// element is completed with the ValueSpecification type name.
        /// </summary>
        private void CompleteCmof_Constraint(Constraint current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_ConstraintAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_Constraint(prop)) { }
                        else if (CompleteCompElemsInCmof_NamedElement(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// The Enumeration chain runs through DataType, Type, PackageableElement and NamedElement,
        /// in that order, before Element. Only name is claimed in the attribute chain here, by the
        /// NamedElement level. ownedLiteral children are completed by the Enumeration level and
        /// ownedComment children by the Element level.
        /// </summary>
        private void CompleteCmof_Enumeration(Enumeration current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_EnumerationAttribute(current, prop)) { }
                    else if (SetCmof_DataTypeAttribute(current, prop)) { }
                    else if (SetCmof_TypeAttribute(current, prop)) { }
                    else if (SetCmof_PackageableElementAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_Enumeration(prop)) { }
                        else if (CompleteCompElemsInCmof_DataType(prop)) { }
                        else if (CompleteCompElemsInCmof_Type(prop)) { }
                        else if (CompleteCompElemsInCmof_PackageableElement(prop)) { }
                        else if (CompleteCompElemsInCmof_NamedElement(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Reads only the attributes of a DataType; its child elements are not visited by this
        /// method. In practice only name takes effect, because the other levels in this chain
        /// return false.
        /// </summary>
        private void CompleteCmof_DataType(DataType current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_DataTypeAttribute(current, prop)) { }
                    else if (SetCmof_ClassifierAttribute(current, prop)) { }
                    else if (SetCmof_TypeAttribute(current, prop)) { }
                    else if (SetCmof_NamespaceAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
        }

        /// <summary>
        /// Completes an EnumerationLiteral. Its own level claims no attribute or child, so name and
        /// ownedComment are the only ones that take effect, through the NamedElement and Element
        /// levels.
        /// </summary>
        private void CompleteCmof_EnumerationLiteral(EnumerationLiteral current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_EnumerationLiteralAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_EnumerationLiteral(prop)) { }
                        else if (CompleteCompElemsInCmof_NamedElement(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Completes an Expression. symbol is stored by the Expression level, and operand children
        /// are completed with the ValueSpecification type name. Every other child name reaches the
        /// Element level, where only ownedComment is claimed.
        /// </summary>
        private void CompleteCmof_Expression(Expression current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_ExpressionAttribute(current, prop)) { }
                    else if (SetCmof_ValueSpecificationAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_Expression(prop)) { }
                        else if (CompleteCompElemsInCmof_ValueSpecification(prop)) { }
                        else if (CompleteCompElemsInCmof_Element(prop)) { }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// body and language are read by the OpaqueExpression level. Comment also has a body
        /// attribute, but which property it lands in depends only on the chain of the element being
        /// completed.
        /// </summary>
        private void CompleteCmof_OpaqueExpression(OpaqueExpression current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_OpaqueExpressionAttribute(current, prop)) { }
                    else if (SetCmof_ValueSpecificationAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_OpaqueExpression(prop)) { }
                        else if (CompleteCompElemsInCmof_ValueSpecification(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Completes an Operation. isQuery, raisedException and redefinedOperation are claimed by
        /// the Operation level; type by TypedElement; and isOrdered, isUnique, lower and upper by
        /// MultiplicityElement. Among children, ownedParameter and formalParameter are completed as
        /// Parameter, while bodyCondition, precondition and postcondition are completed as
        /// Constraint.
        /// </summary>
        private void CompleteCmof_Operation(Operation current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_OperationAttribute(current, prop)) { }
                    else if (SetCmof_TypedElementAttribute(current, prop)) { }
                    else if (SetCmof_MultiplicityElementAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_Operation(prop)) { }
                        else if (CompleteCompElemsInCmof_TypedElement(prop)) { }
                        else if (CompleteCompElemsInCmof_MultiplicityElement(prop)) { }
                        else if (CompleteCompElemsInCmof_NamedElement(prop)) { }
                        else if (CompleteCompElemsInCmof_Element(prop)) { }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Completes a Package. Here Element comes before PackageableElement in both chains, and
        /// because both return false for every name, an unclaimed attribute or child ends with
        /// nothing set. nestedPackage, ownedType and packageMerge children are claimed by the
        /// Package level; packageImport and ownedRule by the Namespace level.
        /// </summary>
        private void CompleteCmof_Package(Package current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_PackageAttribute(current, prop)) { }
                    else if (SetCmof_NamespaceAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else if (SetCmof_ElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_PackageableElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_Package(prop)) { }
                        else if (CompleteCompElemsInCmof_Namespace(prop)) { }
                        else if (CompleteCompElemsInCmof_NamedElement(prop)) { }
                        else if (CompleteCompElemsInCmof_Element(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_PackageableElement(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Completes a PackageImport. importedPackage is resolved through IdMapper, and visibility
        /// is parsed by GetVisibilityKindValue, which throws on any literal other than private or
        /// public, so one bad visibility stops the whole completion.
        /// </summary>
        private void CompleteCmof_PackageImport(PackageImport current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_PackageImportAttribute(current, prop)) { }
                    else if (SetCmof_DirectedRelationshipAttribute(current, prop)) { }
                    else if (SetCmof_RelationshipAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_PackageImport(prop)) { }
                        else if (CompleteCompElemsInCmof_DirectedRelationship(prop)) { }
                        else if (CompleteCompElemsInCmof_Relationship(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Completes a PackageMerge. Both mergedPackage and mergingPackage are resolved through
        /// IdMapper here. The writer only emits mergedPackage, and the merging side is normally
        /// linked by DeserCompElemsInCmof_Package.
        /// </summary>
        private void CompleteCmof_PackageMerge(PackageMerge current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_PackageMergeAttribute(current, prop)) { }
                    else if (SetCmof_DirectedRelationshipAttribute(current, prop)) { }
                    else if (SetCmof_RelationshipAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_PackageMerge(prop)) { }
                        else if (CompleteCompElemsInCmof_DirectedRelationship(prop)) { }
                        else if (CompleteCompElemsInCmof_Relationship(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Completes a Parameter. An operation attribute is resolved through IdMapper and
        /// overwrites any Operation link set earlier by DeserCompElemsInCmof_Operation. type,
        /// multiplicity and name go to their own levels.
        /// </summary>
        private void CompleteCmof_Parameter(Parameter current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_ParameterAttribute(current, prop)) { }
                    else if (SetCmof_TypedElementAttribute(current, prop)) { }
                    else if (SetCmof_MultiplicityElementAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (CompleteCompElemsInCmof_Parameter(prop)) { }
                        else if (CompleteCompElemsInCmof_TypedElement(prop)) { }
                        else if (CompleteCompElemsInCmof_MultiplicityElement(prop)) { }
                        else if (CompleteCompElemsInCmof_NamedElement(prop)) { }
                        else
                        {
                            CompleteCompElemsInCmof_Element(prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
        }

        /// <summary>
        /// Reads only the attributes of a PrimitiveType, through a six-level chain before Element;
        /// child elements are not visited here.
        /// </summary>
        private void CompleteCmof_PrimitiveType(PrimitiveType current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_PrimitiveTypeAttribute(current, prop)) { }
                    else if (SetCmof_DataTypeAttribute(current, prop)) { }
                    else if (SetCmof_ClassifierAttribute(current, prop)) { }
                    else if (SetCmof_TypeAttribute(current, prop)) { }
                    else if (SetCmof_NamespaceAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
        }

        /// <summary>
        /// Reads only the attributes of a Property; child elements are not visited here. The chain
        /// has eight levels, from Property down to Element, and isDerived, default, isComposite and
        /// the reference lists are all consumed by the first level.
        /// </summary>
        private void CompleteCmof_Property(Property current)
        {
            while (XmlReader.MoveToNextAttribute())
            {
                string ns = XmlReader.NamespaceURI;
                string prop = XmlReader.LocalName;
                if (Object.ReferenceEquals(ns, string.Empty)
                    || Object.ReferenceEquals(ns, _cmofNs))
                {
                    if (SetCmof_PropertyAttribute(current, prop)) { }
                    else if (SetCmof_TypedElementAttribute(current, prop)) { }
                    else if (SetCmof_MultiplicityElementAttribute(current, prop)) { }
                    else if (SetCmof_StructuralFeatureAttribute(current, prop)) { }
                    else if (SetCmof_FeatureAttribute(current, prop)) { }
                    else if (SetCmof_NamedElementAttribute(current, prop)) { }
                    else if (SetCmof_RedefinableElementAttribute(current, prop)) { }
                    else
                    {
                        SetCmof_ElementAttribute(current, prop);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true after storing a value when prop names an Association attribute. Otherwise
        /// it returns false so the caller tries the next level.
        /// </summary>
        private bool SetCmof_AssociationAttribute(Association current, string prop)
        {
            if (Object.ReferenceEquals(prop, _isDerived))
            {
                current.IsDerived = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _memberEnd))
            {
                // Each resolved end is added only if it is not already in MemberEnd. For example,
                // if ObjectArrayValue yields p1, p2, p1, the list gets p1 and p2, and an end
                // present from an earlier pass is not added twice. The typed foreach casts each
                // item, so an item that is not a Property throws InvalidCastException.
                foreach (Property val in ObjectArrayValue)
                {
                    if (!current.MemberEnd.Contains(val))
                    {
                        current.MemberEnd.Add(val);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles the two Class-level attributes: isAbstract is read as a boolean, and superClass
        /// as a reference list.
        /// </summary>
        private bool SetCmof_ClassAttribute(Class current, string prop)
        {
            if (Object.ReferenceEquals(prop, _isAbstract))
            {
                current.IsAbstract = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _superClass))
            {
                // Duplicate super classes are skipped by the Contains check, so listing the same
                // id twice leaves one entry; an item that is not a Class fails the foreach cast.
                foreach (Class val in ObjectArrayValue)
                {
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
        /// constrainedElement adds each resolved Element once. specification takes a single object
        /// from ObjectValue; a null value casts to null without error, but an object of another
        /// class throws InvalidCastException.
        /// </summary>
        private bool SetCmof_ConstraintAttribute(Constraint current, string prop)
        {
            if (Object.ReferenceEquals(prop, _constrainedElement))
            {
                foreach (Element val in ObjectArrayValue)
                {
                    if (!current.ConstrainedElement.Contains(val))
                    {
                        current.ConstrainedElement.Add(val);
                    }
                }
                return true;
            }
            else if (Object.ReferenceEquals(prop, _specification))
            {
                current.Specification = (ValueSpecification)ObjectValue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returning false lets the attribute move on to the next level in the caller's chain. The
        /// other setters below that contain only this line behave the same way.
        /// </summary>
        private bool SetCmof_ClassifierAttribute(Classifier current, string prop)
        {
            return false;
        }

        /// <summary>
        /// Comment.Body receives the attribute text unchanged through StringValue.
        /// </summary>
        private bool SetCmof_CommentAttribute(Comment current, string prop)
        {
            if (Object.ReferenceEquals(prop, _body))
            {
                current.Body = StringValue;
                return true;
            }
            return false;
        }

        private bool SetCmof_DataTypeAttribute(DataType current, string prop)
        {
            return false;
        }

        private bool SetCmof_DirectedRelationshipAttribute(DirectedRelationship current, string prop)
        {
            return false;
        }

        private bool SetCmof_ElementAttribute(Element current, string prop)
        {
            return false;
        }

        private bool SetCmof_EnumerationAttribute(Enumeration current, string prop)
        {
            return false;
        }

        private bool SetCmof_EnumerationLiteralAttribute(EnumerationLiteral current, string prop)
        {
            return false;
        }

        /// <summary>
        /// symbol is stored as plain text.
        /// </summary>
        private bool SetCmof_ExpressionAttribute(Expression current, string prop)
        {
            if (Object.ReferenceEquals(prop, _symbol))
            {
                current.Symbol = StringValue;
                return true;
            }
            return false;
        }

        private bool SetCmof_FeatureAttribute(Feature current, string prop)
        {
            return false;
        }

        /// <summary>
        /// Handles the four multiplicity attributes shared by Operation, Parameter and Property.
        /// isOrdered and isUnique are booleans, lower is read as an unsigned 32-bit value through
        /// UInt32Value, and upper is parsed from text.
        /// </summary>
        private bool SetCmof_MultiplicityElementAttribute(MultiplicityElement current, string prop)
        {
            if (Object.ReferenceEquals(prop, _isOrdered))
            {
                current.IsOrdered = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _isUnique))
            {
                current.IsUnique = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _lower))
            {
                current.Lower = UInt32Value;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _upper))
            {
                // UnlimitedNatural.Parse receives the raw attribute text. On writing,
                // Upper.ToString() is emitted and compared against "1", so the two texts have to
                // agree for a value to survive a round trip.
                current.Upper = CalreVik.Mof2.Cmof.UnlimitedNatural.Parse(StringValue);
                return true;
            }
            return false;
        }

        /// <summary>
        /// name is handled at this level for every chain that includes NamedElement.
        /// </summary>
        private bool SetCmof_NamedElementAttribute(NamedElement current, string prop)
        {
            if (Object.ReferenceEquals(prop, _name))
            {
                current.Name = StringValue;
                return true;
            }
            return false;
        }

        private bool SetCmof_NamespaceAttribute(Namespace current, string prop)
        {
            return false;
        }

        /// <summary>
        /// OpaqueExpression keeps body and language as two separate strings taken directly from the
        /// attribute text.
        /// </summary>
        private bool SetCmof_OpaqueExpressionAttribute(OpaqueExpression current, string prop)
        {
            if (Object.ReferenceEquals(prop, _body))
            {
                current.Body = StringValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _language))
            {
                current.Language = StringValue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// isQuery is a boolean. raisedException adds each resolved Class once, and
        /// redefinedOperation adds each resolved Operation once, using the same Contains check as
        /// the other list attributes.
        /// </summary>
        private bool SetCmof_OperationAttribute(Operation current, string prop)
        {
            if (Object.ReferenceEquals(prop, _isQuery))
            {
                current.IsQuery = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _raisedException))
            {
                foreach (Class val in ObjectArrayValue)
                {
                    if (!current.RaisedException.Contains(val))
                    {
                        current.RaisedException.Add(val);
                    }
                }
                return true;
            }
            else if (Object.ReferenceEquals(prop, _redefinedOperation))
            {
                foreach (Operation val in ObjectArrayValue)
                {
                    if (!current.RedefinedOperation.Contains(val))
                    {
                        current.RedefinedOperation.Add(val);
                    }
                }
                return true;
            }
            return false;
        }

        private bool SetCmof_PackageableElementAttribute(PackageableElement current, string prop)
        {
            return false;
        }

        private bool SetCmof_PackageAttribute(Package current, string prop)
        {
            return false;
        }

        /// <summary>
        /// importedPackage holds one id, looked up through IdMapper.GetObject and cast to Package.
        /// An object of another class makes the cast throw.
        /// </summary>
        private bool SetCmof_PackageImportAttribute(PackageImport current, string prop)
        {
            if (Object.ReferenceEquals(prop, _importedPackage))
            {
                current.ImportedPackage = (Package)IdMapper.GetObject(StringValue);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _visibility))
            {
                // GetVisibilityKindValue reads the same current attribute value and throws
                // ApplicationException for anything other than private or public.
                current.Visibility = GetVisibilityKindValue();
                return true;
            }
            return false;
        }

        /// <summary>
        /// mergedPackage and mergingPackage are both single ids resolved through IdMapper and cast
        /// to Package.
        /// </summary>
        private bool SetCmof_PackageMergeAttribute(PackageMerge current, string prop)
        {
            if (Object.ReferenceEquals(prop, _mergedPackage))
            {
                current.MergedPackage = (Package)IdMapper.GetObject(StringValue);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _mergingPackage))
            {
                current.MergingPackage = (Package)IdMapper.GetObject(StringValue);
                return true;
            }
            return false;
        }

        /// <summary>
        /// operation is a single id resolved through IdMapper. It replaces whatever Operation the
        /// parameter was linked to when it was deserialized as an owned child.
        /// </summary>
        private bool SetCmof_ParameterAttribute(Parameter current, string prop)
        {
            if (Object.ReferenceEquals(prop, _operation))
            {
                current.Operation = (Operation)IdMapper.GetObject(StringValue);
                return true;
            }
            return false;
        }

        private bool SetCmof_PrimitiveTypeAttribute(PrimitiveType current, string prop)
        {
            return false;
        }

        /// <summary>
        /// Handles eight Property attributes. default is kept as raw text; the four flags are
        /// booleans; association is a single object from ObjectValue; and redefinedProperty and
        /// subsettedProperty are reference lists that skip entries already present.
        /// </summary>
        private bool SetCmof_PropertyAttribute(Property current, string prop)
        {
            if (Object.ReferenceEquals(prop, _default))
            {
                current.Default = StringValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _isComposite))
            {
                current.IsComposite = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _isDerived))
            {
                current.IsDerived = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _isDerivedUnion))
            {
                current.IsDerivedUnion = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _isReadOnly))
            {
                current.IsReadOnly = BooleanValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _association))
            {
                // ObjectValue supplies the object directly here, while importedPackage, type and
                // operation go through IdMapper.GetObject on the raw text.
                current.Association = (Association)ObjectValue;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _redefinedProperty))
            {
                foreach (Property val in ObjectArrayValue)
                {
                    if (!current.RedefinedProperty.Contains(val))
                    {
                        current.RedefinedProperty.Add(val);
                    }
                }
                return true;
            }
            else if (Object.ReferenceEquals(prop, _subsettedProperty))
            {
                foreach (Property val in ObjectArrayValue)
                {
                    if (!current.SubsettedProperty.Contains(val))
                    {
                        current.SubsettedProperty.Add(val);
                    }
                }
                return true;
            }
            return false;
        }

        private bool SetCmof_RedefinableElementAttribute(RedefinableElement current, string prop)
        {
            return false;
        }

        private bool SetCmof_RelationshipAttribute(Relationship current, string prop)
        {
            return false;
        }

        private bool SetCmof_StructuralFeatureAttribute(StructuralFeature current, string prop)
        {
            return false;
        }

        private bool SetCmof_TypeAttribute(Type current, string prop)
        {
            return false;
        }

        /// <summary>
        /// type holds one id resolved through IdMapper and cast to Type. The same setter serves
        /// Operation, Parameter and Property.
        /// </summary>
        private bool SetCmof_TypedElementAttribute(TypedElement current, string prop)
        {
            if (Object.ReferenceEquals(prop, _type))
            {
                current.Type = (Type)IdMapper.GetObject(StringValue);
                return true;
            }
            return false;
        }

        private bool SetCmof_ValueSpecificationAttribute(ValueSpecification current, string prop)
        {
            return false;
        }

        /// <summary>
        /// An ownedEnd child is passed to IdentifyAndCompleteElement with the CMOF namespace and
        /// the Property type name, which continues completion inside that child. Returning true
        /// stops the caller's chain for this child.
        /// </summary>
        private bool CompleteCompElemsInCmof_Association(string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedEnd))
            {
                IdentifyAndCompleteElement(_cmofNs, _propertyType);
                return true;
            }
            return false;
        }

        /// <summary>
        /// ownedAttribute children are completed as Property and ownedOperation children as
        /// Operation. Any other name returns false so the Classifier and lower levels can try it.
        /// </summary>
        private bool CompleteCompElemsInCmof_Class(string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedAttribute))
            {
                IdentifyAndCompleteElement(_cmofNs, _propertyType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _ownedOperation))
            {
                IdentifyAndCompleteElement(_cmofNs, _operationType);
                return true;
            }
            return false;
        }

        /// <summary>
        /// specification is completed with the ValueSpecification type name passed to
        /// IdentifyAndCompleteElement.
        /// </summary>
        private bool CompleteCompElemsInCmof_Constraint(string prop)
        {
            if (Object.ReferenceEquals(prop, _specification))
            {
                IdentifyAndCompleteElement(_cmofNs, _valueSpecificationType);
                return true;
            }
            return false;
        }

        /// <summary>
        /// This method and the other single-line false completers below claim no child names, so
        /// the caller's chain moves on to the next level.
        /// </summary>
        private bool CompleteCompElemsInCmof_Classifier(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_Comment(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_DataType(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_DirectedRelationship(string prop)
        {
            return false;
        }

        /// <summary>
        /// Each ownedLiteral child is completed with the EnumerationLiteral type name.
        /// </summary>
        private bool CompleteCompElemsInCmof_Enumeration(string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedLiteral))
            {
                IdentifyAndCompleteElement(_cmofNs, _enumerationLiteralType);
                return true;
            }
            return false;
        }

        private bool CompleteCompElemsInCmof_EnumerationLiteral(string prop)
        {
            return false;
        }

        /// <summary>
        /// Most chains reach this level last, so an ownedComment child under almost any element is
        /// completed as a Comment here.
        /// </summary>
        private bool CompleteCompElemsInCmof_Element(string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedComment))
            {
                IdentifyAndCompleteElement(_cmofNs, _commentType);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each operand child is completed with the ValueSpecification type name.
        /// </summary>
        private bool CompleteCompElemsInCmof_Expression(string prop)
        {
            if (Object.ReferenceEquals(prop, _operand))
            {
                IdentifyAndCompleteElement(_cmofNs, _valueSpecificationType);
                return true;
            }
            return false;
        }

        private bool CompleteCompElemsInCmof_MultiplicityElement(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_NamedElement(string prop)
        {
            return false;
        }

        /// <summary>
        /// packageImport children are completed as PackageImport and ownedRule children as
        /// Constraint. Both Class and Association reach this level, as does Package.
        /// </summary>
        private bool CompleteCompElemsInCmof_Namespace(string prop)
        {
            if (Object.ReferenceEquals(prop, _packageImport))
            {
                IdentifyAndCompleteElement(_cmofNs, _packageImportType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _ownedRule))
            {
                IdentifyAndCompleteElement(_cmofNs, _constraintType);
                return true;
            }
            return false;
        }

        private bool CompleteCompElemsInCmof_OpaqueExpression(string prop)
        {
            return false;
        }

        /// <summary>
        /// Five child names are handled. ownedParameter and formalParameter both lead to Parameter
        /// completion, and bodyCondition, postcondition and precondition all lead to Constraint
        /// completion.
        /// </summary>
        private bool CompleteCompElemsInCmof_Operation(string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedParameter))
            {
                IdentifyAndCompleteElement(_cmofNs, _parameterType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _bodyCondition))
            {
                IdentifyAndCompleteElement(_cmofNs, _constraintType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _formalParameter))
            {
                IdentifyAndCompleteElement(_cmofNs, _parameterType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _postcondition))
            {
                IdentifyAndCompleteElement(_cmofNs, _constraintType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _precondition))
            {
                IdentifyAndCompleteElement(_cmofNs, _constraintType);
                return true;
            }
            return false;
        }

        /// <summary>
        /// nestedPackage children are completed as Package, ownedType children with the general
        /// Type name, and packageMerge children as PackageMerge.
        /// </summary>
        private bool CompleteCompElemsInCmof_Package(string prop)
        {
            if (Object.ReferenceEquals(prop, _nestedPackage))
            {
                IdentifyAndCompleteElement(_cmofNs, _packageType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _ownedType))
            {
                IdentifyAndCompleteElement(_cmofNs, _typeType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _packageMerge))
            {
                IdentifyAndCompleteElement(_cmofNs, _packageMergeType);
                return true;
            }
            return false;
        }

        private bool CompleteCompElemsInCmof_PackageableElement(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_PackageImport(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_PackageMerge(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_Parameter(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_PrimitiveType(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_Relationship(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_Type(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_TypedElement(string prop)
        {
            return false;
        }

        private bool CompleteCompElemsInCmof_ValueSpecification(string prop)
        {
            return false;
        }

        #endregion package Cmof

        #endregion namespaces

        /// <summary>
        /// Binds the prefix cmof to the CMOF namespace using the usual XmlWriter form for a
        /// namespace declaration: prefix xmlns, local name cmof, no namespace argument. _cmofNs
        /// must already be set by InitSerialization, or the value written is null.
        /// </summary>
        protected override void DeclareNamespaces()
        {
            XmlWriter.WriteAttributeString("xmlns", "cmof", null, _cmofNs);
        }

        /// <summary>
        /// nsUri is not consulted; every element is looked up among the CMOF type names.
        /// </summary>
        protected override object DeserializeCurrentElement(string nsUri, string type)
        {
            return DeserializeElementInCmofNs(type);
        }

        /// <summary>
        /// Returns a new, partly built object for a known XMI type name, or null for any other
        /// name. Attributes are not read here; they are applied later by the matching CompleteCmof_
        /// method.
        /// </summary>
        private object DeserializeElementInCmofNs(string xmiType)
        {
            if (Object.ReferenceEquals(xmiType, _associationType))
            {
                return DeserializeCmof_Association();
            }
            else if (Object.ReferenceEquals(xmiType, _classType))
            {
                return DeserializeCmof_Class();
            }
            else if (Object.ReferenceEquals(xmiType, _commentType))
            {
                return DeserializeCmof_Comment();
            }
            else if (Object.ReferenceEquals(xmiType, _constraintType))
            {
                return DeserializeCmof_Constraint();
            }
            else if (Object.ReferenceEquals(xmiType, _enumerationLiteralType))
            {
                return DeserializeCmof_EnumerationLiteral();
            }
            else if (Object.ReferenceEquals(xmiType, _enumerationType))
            {
                return DeserializeCmof_Enumeration();
            }
            else if (Object.ReferenceEquals(xmiType, _expressionType))
            {
                return DeserializeCmof_Expression();
            }
            else if (Object.ReferenceEquals(xmiType, _dataTypeType))
            {
                return DeserializeCmof_DataType();
            }
            else if (Object.ReferenceEquals(xmiType, _opaqueExpressionType))
            {
                return DeserializeCmof_OpaqueExpression();
            }
            else if (Object.ReferenceEquals(xmiType, _operationType))
            {
                return DeserializeCmof_Operation();
            }
            else if (Object.ReferenceEquals(xmiType, _packageType))
            {
                return DeserializeCmof_Package();
            }
            else if (Object.ReferenceEquals(xmiType, _packageImportType))
            {
                return DeserializeCmof_PackageImport();
            }
            else if (Object.ReferenceEquals(xmiType, _packageMergeType))
            {
                return DeserializeCmof_PackageMerge();
            }
            else if (Object.ReferenceEquals(xmiType, _parameterType))
            {
                return DeserializeCmof_Parameter();
            }
            else if (Object.ReferenceEquals(xmiType, _primitiveTypeType))
            {
                return DeserializeCmof_PrimitiveType();
            }
            else if (Object.ReferenceEquals(xmiType, _propertyType))
            {
                return DeserializeCmof_Property();
            }
            return null;
        }

        /// <summary>
        /// Creates an Association and reads its child elements, offering each from the Association
        /// level down through Classifier, Namespace, NamedElement and Relationship to Element.
        /// Attributes on the element itself are left for CompleteCmof_Association.
        /// </summary>
        private object DeserializeCmof_Association()
        {
            Association current = Create.Association();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    // As in completion, only unqualified children or children in the CMOF
                    // namespace are considered; others are skipped silently.
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Association(current, prop)) { }
                        else if (DeserCompElemsInCmof_Classifier(current, prop)) { }
                        else if (DeserCompElemsInCmof_Namespace(current, prop)) { }
                        else if (DeserCompElemsInCmof_NamedElement(current, prop)) { }
                        else if (DeserCompElemsInCmof_Relationship(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                }
                while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Builds a Class from its child elements. Unlike the other types, a child that no level
        /// claims is reported on the console instead of being dropped silently.
        /// </summary>
        private object DeserializeCmof_Class()
        {
            Class current = Create.Class();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Class(current, prop)) { }
                        else if (DeserCompElemsInCmof_Classifier(current, prop)) { }
                        else if (DeserCompElemsInCmof_Namespace(current, prop)) { }
                        else if (DeserCompElemsInCmof_NamedElement(current, prop)) { }
                        else if (DeserCompElemsInCmof_Element(current, prop)) { }
                        else
                        {
                            // For example, a child named extension in the CMOF namespace prints
                            // "warning: element extension couldn't be deserialized." If prop is
                            // null because the name was never added, the placeholder prints as
                            // empty text.
                            Console.WriteLine("warning: element {0} couldn't be deserialized.", prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// A Comment only has the Element level for children, so only nested ownedComment elements
        /// are built.
        /// </summary>
        private object DeserializeCmof_Comment()
        {
            Comment current = Create.Comment();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Comment(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates a Constraint; a specification child becomes its Specification, and any
        /// ownedComment children are added at the Element level.
        /// </summary>
        private object DeserializeCmof_Constraint()
        {
            Constraint current = Create.Constraint();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Constraint(current, prop)) { }
                        else if (DeserCompElemsInCmof_NamedElement(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Returns a new DataType without visiting any child elements.
        /// </summary>
        private object DeserializeCmof_DataType()
        {
            return Create.DataType();
        }

        /// <summary>
        /// Creates an Enumeration and builds its ownedLiteral children, each linked back to it. Any
        /// ownedComment children are handled at the Element level.
        /// </summary>
        private object DeserializeCmof_Enumeration()
        {
            Enumeration current = Create.Enumeration();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Enumeration(current, prop)) { }
                        else if (DeserCompElemsInCmof_DataType(current, prop)) { }
                        else if (DeserCompElemsInCmof_Type(current, prop)) { }
                        else if (DeserCompElemsInCmof_PackageableElement(current, prop)) { }
                        else if (DeserCompElemsInCmof_NamedElement(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates an EnumerationLiteral; its only recognised children are ownedComment elements.
        /// </summary>
        private object DeserializeCmof_EnumerationLiteral()
        {
            EnumerationLiteral current = Create.EnumerationLiteral();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_EnumerationLiteral(current, prop)) { }
                        else if (DeserCompElemsInCmof_NamedElement(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates an Expression, adds each operand child to Operand, and adds ownedComment
        /// children at the Element level.
        /// </summary>
        private object DeserializeCmof_Expression()
        {
            Expression current = Create.Expression();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Expression(current, prop)) { }
                        else if (DeserCompElemsInCmof_ValueSpecification(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates an OpaqueExpression; body and language are attributes, so only ownedComment
        /// children are built here.
        /// </summary>
        private object DeserializeCmof_OpaqueExpression()
        {
            OpaqueExpression current = Create.OpaqueExpression();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_OpaqueExpression(current, prop)) { }
                        else if (DeserCompElemsInCmof_ValueSpecification(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates an Operation and builds parameters and constraints from its children through
        /// DeserCompElemsInCmof_Operation. Return type and multiplicity are attributes and wait for
        /// completion.
        /// </summary>
        private object DeserializeCmof_Operation()
        {
            Operation current = Create.Operation();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Operation(current, prop)) { }
                        else if (DeserCompElemsInCmof_TypedElement(current, prop)) { }
                        else if (DeserCompElemsInCmof_MultiplicityElement(current, prop)) { }
                        else if (DeserCompElemsInCmof_NamedElement(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates a Package. Nested packages, owned types and package merges are built by the
        /// Package level, and package imports and owned rules by the Namespace level.
        /// </summary>
        private object DeserializeCmof_Package()
        {
            Package current = Create.Package();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Package(current, prop)) { }
                        else if (DeserCompElemsInCmof_Namespace(current, prop)) { }
                        else if (DeserCompElemsInCmof_NamedElement(current, prop)) { }
                        else if (DeserCompElemsInCmof_Element(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_PackageableElement(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates a PackageImport; the imported package and visibility are attributes, so only
        /// ownedComment children are built here.
        /// </summary>
        private object DeserializeCmof_PackageImport()
        {
            PackageImport current = Create.PackageImport();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_PackageImport(current, prop)) { }
                        else if (DeserCompElemsInCmof_DirectedRelationship(current, prop)) { }
                        else if (DeserCompElemsInCmof_Relationship(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates a PackageMerge; its merged package is an attribute, so only ownedComment
        /// children are built here.
        /// </summary>
        private object DeserializeCmof_PackageMerge()
        {
            PackageMerge current = Create.PackageMerge();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_PackageMerge(current, prop)) { }
                        else if (DeserCompElemsInCmof_DirectedRelationship(current, prop)) { }
                        else if (DeserCompElemsInCmof_Relationship(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Creates a Parameter; type, multiplicity and name are attributes, so only ownedComment
        /// children are built here.
        /// </summary>
        private object DeserializeCmof_Parameter()
        {
            Parameter current = Create.Parameter();
            if (MoveToFirstChild())
            {
                do
                {
                    string ns = XmlReader.NamespaceURI;
                    string prop = XmlReader.NameTable.Get(XmlReader.LocalName);
                    if (Object.ReferenceEquals(ns, string.Empty)
                        || Object.ReferenceEquals(ns, _cmofNs))
                    {
                        if (DeserCompElemsInCmof_Parameter(current, prop)) { }
                        else if (DeserCompElemsInCmof_TypedElement(current, prop)) { }
                        else if (DeserCompElemsInCmof_MultiplicityElement(current, prop)) { }
                        else if (DeserCompElemsInCmof_NamedElement(current, prop)) { }
                        else
                        {
                            DeserCompElemsInCmof_Element(current, prop);
                        }
                    }
                } while (MoveToNextSibling());
            }
            return current;
        }

        /// <summary>
        /// Returns a new PrimitiveType without visiting any child elements.
        /// </summary>
        private object DeserializeCmof_PrimitiveType()
        {
            return Create.PrimitiveType();
        }

        /// <summary>
        /// Returns a new Property without visiting any child elements; all of its data arrives
        /// through attributes during CompleteCmof_Property.
        /// </summary>
        private object DeserializeCmof_Property()
        {
            return Create.Property();
        }

        /// <summary>
        /// Builds an ownedEnd child as a Property and wires both sides: the association's OwnedEnd
        /// list gets the property, and the property's OwningAssociation points back. A child built
        /// as another class fails the cast, and a null result would throw when OwningAssociation is
        /// set.
        /// </summary>
        private bool DeserCompElemsInCmof_Association(Association current, string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedEnd))
            {
                Property val = (Property)IdentifyAndDeserializeElement(_cmofNs, _propertyType);
                current.OwnedEnd.Add(val);
                val.OwningAssociation = current;
                return true;
            }
            return false;
        }

        /// <summary>
        /// ownedAttribute children become Properties and ownedOperation children become Operations.
        /// Each is added to the owning list and has its Class set to the owner, so navigation works
        /// in both directions right after reading.
        /// </summary>
        private bool DeserCompElemsInCmof_Class(Class current, string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedAttribute))
            {
                Property val = (Property)IdentifyAndDeserializeElement(_cmofNs, _propertyType);
                current.OwnedAttribute.Add(val);
                val.Class = current;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _ownedOperation))
            {
                Operation val = (Operation)IdentifyAndDeserializeElement(_cmofNs, _operationType);
                current.OwnedOperation.Add(val);
                val.Class = current;
                return true;
            }
            return false;
        }

        private bool DeserCompElemsInCmof_Comment(Comment current, string prop)
        {
            return false;
        }

        /// <summary>
        /// specification is a single slot, so a later specification child replaces an earlier one.
        /// </summary>
        private bool DeserCompElemsInCmof_Constraint(Constraint current, string prop)
        {
            if (Object.ReferenceEquals(prop, _specification))
            {
                current.Specification = (ValueSpecification)IdentifyAndDeserializeElement(_cmofNs, _valueSpecificationType);
                return true;
            }
            return false;
        }

        private bool DeserCompElemsInCmof_Classifier(Classifier current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_DataType(DataType current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_DirectedRelationship(DirectedRelationship current, string prop)
        {
            return false;
        }

        /// <summary>
        /// Each ownedComment child is added to OwnedComment as built, with no cast and no
        /// back-reference set on the comment.
        /// </summary>
        private bool DeserCompElemsInCmof_Element(Element current, string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedComment))
            {
                current.OwnedComment.Add(IdentifyAndDeserializeElement(_cmofNs, _commentType));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each literal is appended to OwnedLiteral and given Enumeration = current.
        /// </summary>
        private bool DeserCompElemsInCmof_Enumeration(Enumeration current, string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedLiteral))
            {
                EnumerationLiteral val = (EnumerationLiteral)IdentifyAndDeserializeElement(_cmofNs, _enumerationLiteralType);
                current.OwnedLiteral.Add(val);
                val.Enumeration = current;
                return true;
            }
            return false;
        }

        private bool DeserCompElemsInCmof_EnumerationLiteral(EnumerationLiteral current, string prop)
        {
            return false;
        }

        /// <summary>
        /// Operand keeps every operand child in document order, without a cast.
        /// </summary>
        private bool DeserCompElemsInCmof_Expression(Expression current, string prop)
        {
            if (Object.ReferenceEquals(prop, _operand))
            {
                current.Operand.Add(IdentifyAndDeserializeElement(_cmofNs, _valueSpecificationType));
                return true;
            }
            return false;
        }

        private bool DeserCompElemsInCmof_MultiplicityElement(MultiplicityElement current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_NamedElement(NamedElement current, string prop)
        {
            return false;
        }

        /// <summary>
        /// A packageImport child is added and its ImportingNamespace is set to the owner. ownedRule
        /// children are only added to OwnedRule, with no back-reference.
        /// </summary>
        private bool DeserCompElemsInCmof_Namespace(Namespace current, string prop)
        {
            if (Object.ReferenceEquals(prop, _packageImport))
            {
                PackageImport val = (PackageImport)IdentifyAndDeserializeElement(_cmofNs, _packageImportType);
                current.PackageImport.Add(val);
                val.ImportingNamespace = current;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _ownedRule))
            {
                current.OwnedRule.Add(IdentifyAndDeserializeElement(_cmofNs, _constraintType));
                return true;
            }
            return false;
        }

        private bool DeserCompElemsInCmof_OpaqueExpression(OpaqueExpression current, string prop)
        {
            return false;
        }

        /// <summary>
        /// ownedParameter and formalParameter children are stored in different lists, but both set
        /// Parameter.Operation to this operation. bodyCondition is a single slot where the last
        /// child wins, while postcondition and precondition collect every child.
        /// </summary>
        private bool DeserCompElemsInCmof_Operation(Operation current, string prop)
        {
            if (Object.ReferenceEquals(prop, _ownedParameter))
            {
                Parameter val = (Parameter)IdentifyAndDeserializeElement(_cmofNs, _parameterType);
                current.OwnedParameter.Add(val);
                val.Operation = current;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _bodyCondition))
            {
                current.BodyCondition = (Constraint)IdentifyAndDeserializeElement(_cmofNs, _constraintType);
                return true;
            }
            else if (Object.ReferenceEquals(prop, _formalParameter))
            {
                Parameter val = (Parameter)IdentifyAndDeserializeElement(_cmofNs, _parameterType);
                current.FormalParameter.Add(val);
                val.Operation = current;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _postcondition))
            {
                current.Postcondition.Add(IdentifyAndDeserializeElement(_cmofNs, _constraintType));
                return true;
            }
            else if (Object.ReferenceEquals(prop, _precondition))
            {
                current.Precondition.Add(IdentifyAndDeserializeElement(_cmofNs, _constraintType));
                return true;
            }
            return false;
        }

        /// <summary>
        /// nestedPackage sets NestingPackage, ownedType sets Type.Package, and packageMerge sets
        /// MergingPackage to the owning package. Because of this last link, the writer can leave
        /// mergingPackage out of each PackageMerge's attributes.
        /// </summary>
        private bool DeserCompElemsInCmof_Package(Package current, string prop)
        {
            if (Object.ReferenceEquals(prop, _nestedPackage))
            {
                Package val = (Package)IdentifyAndDeserializeElement(_cmofNs, _packageType);
                current.NestedPackage.Add(val);
                val.NestingPackage = current;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _ownedType))
            {
                Type val = (Type)IdentifyAndDeserializeElement(_cmofNs, _typeType);
                current.OwnedType.Add(val);
                val.Package = current;
                return true;
            }
            else if (Object.ReferenceEquals(prop, _packageMerge))
            {
                PackageMerge val = (PackageMerge)IdentifyAndDeserializeElement(_cmofNs, _packageMergeType);
                current.PackageMerge.Add(val);
                val.MergingPackage = current;
                return true;
            }
            return false;
        }

        private bool DeserCompElemsInCmof_PackageableElement(PackageableElement current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_PackageImport(PackageImport current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_PackageMerge(PackageMerge current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_Parameter(Parameter current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_PrimitiveType(PrimitiveType current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_Relationship(Relationship current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_Type(Type current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_TypedElement(TypedElement current, string prop)
        {
            return false;
        }

        private bool DeserCompElemsInCmof_ValueSpecification(ValueSpecification current, string prop)
        {
            return false;
        }

        #endregion deserialization

        /// <summary>
        /// Maps the current attribute value to a VisibilityKind. NameTable.Get returns null for a
        /// string that was never added, so the exception quotes the attribute's own text.
        /// </summary>
        private VisibilityKind GetVisibilityKindValue()
        {
            string literal = XmlReader.NameTable.Get(XmlReader.Value);
            if (Object.ReferenceEquals(literal, _private))
            {
                return VisibilityKind.@private;
            }
            else if (Object.ReferenceEquals(literal, _public))
            {
                return VisibilityKind.@public;
            }
            // The message quotes XmlReader.Value rather than literal, so it shows the attribute
            // text even when NameTable.Get returned null.
            throw new ApplicationException(string.Format("Unexpected enumeration literal: '{0}' at line {1} position {2}.", XmlReader.Value, XmlReader.LineNumber.ToString(), XmlReader.LinePosition.ToString()));
        }

        /// <summary>
        /// Runs InitDeserialization first so the type and child-element names exist, then adds the
        /// attribute names. Completion needs both sets, because its attribute chains compare
        /// attribute names and its child loops compare child-element names and pass type names on.
        /// </summary>
        protected override void InitCompletion()
        {
            InitDeserialization();
            // These names are compared only by the SetCmof_ setters, the writer methods and
            // GetVisibilityKindValue, so reading with InitDeserialization alone leaves them null.
            _association = NT.Add("association");
            _body = NT.Add("body");
            _constrainedElement = NT.Add("constrainedElement");
            _default = NT.Add("default");
            _importedPackage = NT.Add("importedPackage");
            _isAbstract = NT.Add("isAbstract");
            _isComposite = NT.Add("isComposite");
            _isDerived = NT.Add("isDerived");
            _isDerivedUnion = NT.Add("isDerivedUnion");
            _isOrdered = NT.Add("isOrdered");
            _isQuery = NT.Add("isQuery");
            _isReadOnly = NT.Add("isReadOnly");
            _isUnique = NT.Add("isUnique");
            _language = NT.Add("language");
            _lower = NT.Add("lower");
            _memberEnd = NT.Add("memberEnd");
            _mergedPackage = NT.Add("mergedPackage");
            _mergingPackage = NT.Add("mergingPackage");
            _name = NT.Add("name");
            _operation = NT.Add("operation");
            _private = NT.Add("private");
            _public = NT.Add("public");
            _raisedException = NT.Add("raisedException");
            _redefinedProperty = NT.Add("redefinedProperty");
            _redefinedOperation = NT.Add("redefinedOperation");
            _superClass = NT.Add("superClass");
            _symbol = NT.Add("symbol");
            _subsettedProperty = NT.Add("subsettedProperty");
            _type = NT.Add("type");
            _upper = NT.Add("upper");
            _visibility = NT.Add("visibility");
        }

        /// <summary>
        /// Adds the XMI type names, the CMOF namespace and the child-element names used when
        /// building objects. specification and the other child names set here are also needed by
        /// completion, which is why InitCompletion calls this method first.
        /// </summary>
        protected override void InitDeserialization()
        {
            _associationType = NT.Add("Association");
            // Sets _cmofNs, which the namespace test in every reading loop depends on.
            _cmofNs = NT.Add(URI);
            _bodyCondition = NT.Add("bodyCondition");
            _classType = NT.Add("Class");
            _commentType = NT.Add("Comment");
            _constraintType = NT.Add("Constraint");
            _dataTypeType = NT.Add("DataType");
            _enumerationLiteralType = NT.Add("EnumerationLiteral");
            _enumerationType = NT.Add("Enumeration");
            _expressionType = NT.Add("Expression");
            _formalParameter = NT.Add("formalParameter");
            _nestedPackage = NT.Add("nestedPackage");
            _opaqueExpressionType = NT.Add("OpaqueExpression");
            _operand = NT.Add("operand");
            _operationType = NT.Add("Operation");
            _ownedAttribute = NT.Add("ownedAttribute");
            _ownedComment = NT.Add("ownedComment");
            _ownedEnd = NT.Add("ownedEnd");
            _ownedLiteral = NT.Add("ownedLiteral");
            _ownedOperation = NT.Add("ownedOperation");
            _ownedParameter = NT.Add("ownedParameter");
            _ownedRule = NT.Add("ownedRule");
            _ownedType = NT.Add("ownedType");
            _packageImport = NT.Add("packageImport");
            _packageImportType = NT.Add("PackageImport");
            _packageMerge = NT.Add("packageMerge");
            _packageMergeType = NT.Add("PackageMerge");
            _packageType = NT.Add("Package");
            _parameterType = NT.Add("Parameter");
            _postcondition = NT.Add("postcondition");
            _precondition = NT.Add("precondition");
            _primitiveTypeType = NT.Add("PrimitiveType");
            _propertyType = NT.Add("Property");
            _specification = NT.Add("specification");
            _typeType = NT.Add("Type");
            _valueSpecificationType = NT.Add("ValueSpecification");
        }

        /// <summary>
        /// Calls InitCompletion, and through it InitDeserialization, so every name the writers pass
        /// to WritePropertyValue and Serialize is set. It then adds the output prefix and the .NET
        /// names that GetXsiType and SerializeObject compare against.
        /// </summary>
        protected override void InitSerialization()
        {
            InitCompletion();
            _cmofNs = NT.Add(URI);
            _cmofPrefix = NT.Add("cmof");
            _implAssociation = NT.Add("__ImplAssociation");
            _implClass = NT.Add("__ImplClass");
            _implComment = NT.Add("__ImplComment");
            _implConstraint = NT.Add("__ImplConstraint");
            _implDataType = NT.Add("__ImplDataType");
            _implEnumeration = NT.Add("__ImplEnumeration");
            _implEnumerationLiteral = NT.Add("__ImplEnumerationLiteral");
            _implCalreVikMof2CmofNs = NT.Add("CalreVik.Mof2.Cmof");
            _implExpression = NT.Add("__ImplExpression");
            _implOpaqueExpression = NT.Add("__ImplOpaqueExpression");
            _implOperation = NT.Add("__ImplOperation");
            _implPackage = NT.Add("__ImplPackage");
            _implPackageImport = NT.Add("__ImplPackageImport");
            _implPackageMerge = NT.Add("__ImplPackageMerge");
            _implParameter = NT.Add("__ImplParameter");
            _implPrimitiveType = NT.Add("__ImplPrimitiveType");
            _implProperty = NT.Add("__ImplProperty");
        }

        /// <summary>
        /// Maps the one known .NET namespace to the CMOF URI instance. Any other implNs throws
        /// ApplicationException naming it, rather than returning null.
        /// </summary>
        protected override string GetXmlNs(string implNs)
        {
            if (Object.ReferenceEquals(implNs, _implCalreVikMof2CmofNs))
            {
                return _cmofNs;
            }
            throw new ApplicationException("Unknown namespace: " + implNs);
        }

        /// <summary>
        /// Uses the same single-namespace rule as GetXmlNs, returning the cmof prefix or throwing
        /// for any other namespace.
        /// </summary>
        protected override string GetXmlPrefix(string implNs)
        {
            if (Object.ReferenceEquals(implNs, _implCalreVikMof2CmofNs))
            {
                return _cmofPrefix;
            }
            throw new ApplicationException("Unknown namespace: " + implNs);
        }

        /// <summary>
        /// Translates a .NET class name into its XMI type name; for example, the __ImplProperty
        /// instance becomes the Property type instance. implNs is not checked here. An unknown
        /// class throws, so a returned result is never null.
        /// </summary>
        protected override string GetXsiType(string implNs, string implClass)
        {
            string result = null;
            if (Object.ReferenceEquals(implClass, _implAssociation))
            {
                result = _associationType;
            }
            else if (Object.ReferenceEquals(implClass, _implClass))
            {
                result = _classType;
            }
            else if (Object.ReferenceEquals(implClass, _implComment))
            {
                result = _commentType;
            }
            else if (Object.ReferenceEquals(implClass, _implConstraint))
            {
                result = _constraintType;
            }
            else if (Object.ReferenceEquals(implClass, _implDataType))
            {
                result = _dataTypeType;
            }
            else if (Object.ReferenceEquals(implClass, _implEnumeration))
            {
                result = _enumerationType;
            }
            else if (Object.ReferenceEquals(implClass, _implEnumerationLiteral))
            {
                result = _enumerationLiteralType;
            }
            else if (Object.ReferenceEquals(implClass, _implExpression))
            {
                result = _expressionType;
            }
            else if (Object.ReferenceEquals(implClass, _implOpaqueExpression))
            {
                result = _opaqueExpressionType;
            }
            else if (Object.ReferenceEquals(implClass, _implOperation))
            {
                result = _operationType;
            }
            else if (Object.ReferenceEquals(implClass, _implPackage))
            {
                result = _packageType;
            }
            else if (Object.ReferenceEquals(implClass, _implPackageImport))
            {
                result = _packageImportType;
            }
            else if (Object.ReferenceEquals(implClass, _implPackageMerge))
            {
                result = _packageMergeType;
            }
            else if (Object.ReferenceEquals(implClass, _implParameter))
            {
                result = _parameterType;
            }
            else if (Object.ReferenceEquals(implClass, _implPrimitiveType))
            {
                result = _primitiveTypeType;
            }
            else if (Object.ReferenceEquals(implClass, _implProperty))
            {
                result = _propertyType;
            }
            else
            {
                throw new ApplicationException("Unknown class: " + implClass);
            }
            return result;
        }

        /// <summary>
        /// Writes one object. The namespace is checked first, then the branch for the object's .NET
        /// class runs. Each branch writes the attributes of every level from Element down to the
        /// concrete class, then the compositions in the same order. Composition writers emit nested
        /// elements, and XmlWriter accepts attributes for an element only before its content
        /// starts, so no composition call may move ahead of an attribute call.
        /// </summary>
        protected override void SerializeObject(object current, string implNs, string implClass)
        {
            if (!Object.ReferenceEquals(implNs, _implCalreVikMof2CmofNs))
            {
                throw new ApplicationException("Unknown namespace: " + implNs);
            }
            // Association's levels are Element, NamedElement, Relationship, Namespace, Classifier
            // and Association; memberEnd, ownedEnd, ownedRule and packageImport come from them.
            if (Object.ReferenceEquals(implClass, _implAssociation))
            {
                Association type = (Association)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_Relationship(type);
                SerializeAttributesInCmof_Namespace(type);
                SerializeAttributesInCmof_Classifier(type);
                SerializeAttributesInCmof_Association(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_Relationship(type);
                SerializeCompositionsInCmof_Namespace(type);
                SerializeCompositionsInCmof_Classifier(type);
                SerializeCompositionsInCmof_Association(type);
            }
            else if (Object.ReferenceEquals(implClass, _implClass))
            {
                // A Class writes name, isAbstract and superClass as attributes, then owned rules,
                // package imports, attributes and operations as children.
                Class type = (Class)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_Namespace(type);
                SerializeAttributesInCmof_Classifier(type);
                SerializeAttributesInCmof_Class(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_Namespace(type);
                SerializeCompositionsInCmof_Classifier(type);
                SerializeCompositionsInCmof_Class(type);
            }
            else if (Object.ReferenceEquals(implClass, _implComment))
            {
                Comment type = (Comment)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_Comment(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_Comment(type);
            }
            else if (Object.ReferenceEquals(implClass, _implConstraint))
            {
                Constraint type = (Constraint)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_Constraint(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_Constraint(type);
            }
            else if (Object.ReferenceEquals(implClass, _implDataType))
            {
                // DataType's writing order includes PackageableElement and Type, while
                // CompleteCmof_DataType's reading chain uses Classifier, Type and Namespace. The
                // two only need to agree on the names that are actually claimed, which here is
                // just name.
                DataType type = (DataType)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_PackageableElement(type);
                SerializeAttributesInCmof_Type(type);
                SerializeAttributesInCmof_DataType(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_PackageableElement(type);
                SerializeCompositionsInCmof_Type(type);
                SerializeCompositionsInCmof_DataType(type);
            }
            else if (Object.ReferenceEquals(implClass, _implEnumeration))
            {
                Enumeration type = (Enumeration)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_PackageableElement(type);
                SerializeAttributesInCmof_Type(type);
                SerializeAttributesInCmof_DataType(type);
                SerializeAttributesInCmof_Enumeration(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_PackageableElement(type);
                SerializeCompositionsInCmof_Type(type);
                SerializeCompositionsInCmof_DataType(type);
                SerializeCompositionsInCmof_Enumeration(type);
            }
            else if (Object.ReferenceEquals(implClass, _implEnumerationLiteral))
            {
                EnumerationLiteral type = (EnumerationLiteral)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_EnumerationLiteral(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_EnumerationLiteral(type);
            }
            else if (Object.ReferenceEquals(implClass, _implExpression))
            {
                Expression type = (Expression)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_ValueSpecification(type);
                SerializeAttributesInCmof_Expression(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_ValueSpecification(type);
                SerializeCompositionsInCmof_Expression(type);
            }
            else if (Object.ReferenceEquals(implClass, _implOpaqueExpression))
            {
                OpaqueExpression type = (OpaqueExpression)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_ValueSpecification(type);
                SerializeAttributesInCmof_OpaqueExpression(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_ValueSpecification(type);
                SerializeCompositionsInCmof_OpaqueExpression(type);
            }
            else if (Object.ReferenceEquals(implClass, _implOperation))
            {
                // For an Operation, type and multiplicity attributes are written before the
                // Operation's own isQuery, raisedException and redefinedOperation, because
                // MultiplicityElement and TypedElement precede Operation in this list.
                Operation type = (Operation)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_MultiplicityElement(type);
                SerializeAttributesInCmof_TypedElement(type);
                SerializeAttributesInCmof_Operation(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_MultiplicityElement(type);
                SerializeCompositionsInCmof_TypedElement(type);
                SerializeCompositionsInCmof_Operation(type);
            }
            else if (Object.ReferenceEquals(implClass, _implPackage))
            {
                Package type = (Package)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_PackageableElement(type);
                SerializeAttributesInCmof_Namespace(type);
                SerializeAttributesInCmof_Package(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_PackageableElement(type);
                SerializeCompositionsInCmof_Namespace(type);
                SerializeCompositionsInCmof_Package(type);
            }
            else if (Object.ReferenceEquals(implClass, _implPackageImport))
            {
                PackageImport type = (PackageImport)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_Relationship(type);
                SerializeAttributesInCmof_DirectedRelationship(type);
                SerializeAttributesInCmof_PackageImport(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_Relationship(type);
                SerializeCompositionsInCmof_DirectedRelationship(type);
                SerializeCompositionsInCmof_PackageImport(type);
            }
            else if (Object.ReferenceEquals(implClass, _implPackageMerge))
            {
                PackageMerge type = (PackageMerge)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_Relationship(type);
                SerializeAttributesInCmof_DirectedRelationship(type);
                SerializeAttributesInCmof_PackageMerge(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_Relationship(type);
                SerializeCompositionsInCmof_DirectedRelationship(type);
                SerializeCompositionsInCmof_PackageMerge(type);
            }
            else if (Object.ReferenceEquals(implClass, _implParameter))
            {
                Parameter type = (Parameter)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_MultiplicityElement(type);
                SerializeAttributesInCmof_TypedElement(type);
                SerializeAttributesInCmof_Parameter(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_MultiplicityElement(type);
                SerializeCompositionsInCmof_TypedElement(type);
                SerializeCompositionsInCmof_Parameter(type);
            }
            else if (Object.ReferenceEquals(implClass, _implPrimitiveType))
            {
                PrimitiveType type = (PrimitiveType)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_PackageableElement(type);
                SerializeAttributesInCmof_Type(type);
                SerializeAttributesInCmof_DataType(type);
                SerializeAttributesInCmof_PrimitiveType(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_PackageableElement(type);
                SerializeCompositionsInCmof_Type(type);
                SerializeCompositionsInCmof_DataType(type);
                SerializeCompositionsInCmof_PrimitiveType(type);
            }
            else if (Object.ReferenceEquals(implClass, _implProperty))
            {
                // Property passes through eight levels; only Element, NamedElement,
                // MultiplicityElement, TypedElement and Property write anything.
                Property type = (Property)current;
                SerializeAttributesInCmof_Element(type);
                SerializeAttributesInCmof_RedefinableElement(type);
                SerializeAttributesInCmof_NamedElement(type);
                SerializeAttributesInCmof_Feature(type);
                SerializeAttributesInCmof_StructuralFeature(type);
                SerializeAttributesInCmof_MultiplicityElement(type);
                SerializeAttributesInCmof_TypedElement(type);
                SerializeAttributesInCmof_Property(type);
                SerializeCompositionsInCmof_Element(type);
                SerializeCompositionsInCmof_RedefinableElement(type);
                SerializeCompositionsInCmof_NamedElement(type);
                SerializeCompositionsInCmof_Feature(type);
                SerializeCompositionsInCmof_StructuralFeature(type);
                SerializeCompositionsInCmof_MultiplicityElement(type);
                SerializeCompositionsInCmof_TypedElement(type);
                SerializeCompositionsInCmof_Property(type);
            }
            else
            {
                // The message uses current.ToString(), so a null current throws
                // NullReferenceException here instead.
                throw new ApplicationException("Unknown object type: " + current.ToString());
            }
        }

        /// <summary>
        /// Turns a collection into one attribute value of space-separated ids, each obtained
        /// through GetIdAndEnqueue. For example, two elements with ids x and y give "x y": the
        /// first pass appends only x and clears first, and the second appends a space and then y.
        /// An empty collection returns null, and a null collection throws when Count is read.
        /// </summary>
        private string ConcatenateIds(Collections.Collection col)
        {
            System.Text.StringBuilder sb = null;
            bool first = true;
            if (col.Count > 0)
            {
                sb = new System.Text.StringBuilder();
                foreach (object obj in col)
                {
                    if (!first)
                    {
                        sb.Append(" ");
                    }
                    else
                    {
                        first = false;
                    }
                    sb.Append(GetIdAndEnqueue(obj));
                }
            }
            // Returning null instead of an empty string for an empty collection lets
            // WritePropertyValue receive the same value as for a missing single reference.
            return sb == null ? null : sb.ToString();
        }

        /// <summary>
        /// isDerived is passed with false as its default, and memberEnd as a space-separated id
        /// list that is null when the association has no ends.
        /// </summary>
        private void SerializeAttributesInCmof_Association(Association current)
        {
            WritePropertyValue(_isDerived, current.IsDerived, false);
            WritePropertyValue(_memberEnd, ConcatenateIds(current.MemberEnd));
        }

        /// <summary>
        /// Writes isAbstract with default false and superClass as a list of ids.
        /// </summary>
        private void SerializeAttributesInCmof_Class(Class current)
        {
            WritePropertyValue(_isAbstract, current.IsAbstract, false);
            WritePropertyValue(_superClass, ConcatenateIds(current.SuperClass));
        }

        private void SerializeAttributesInCmof_Classifier(Classifier current)
        {
        }

        /// <summary>
        /// body is written as text; SetCmof_CommentAttribute reads it back with StringValue.
        /// </summary>
        private void SerializeAttributesInCmof_Comment(Comment current)
        {
            WritePropertyValue(_body, current.Body);
        }

        /// <summary>
        /// constrainedElement becomes an id list; the specification is written as a child element
        /// by SerializeCompositionsInCmof_Constraint.
        /// </summary>
        private void SerializeAttributesInCmof_Constraint(Constraint current)
        {
            WritePropertyValue(_constrainedElement, ConcatenateIds(current.ConstrainedElement));
        }

        private void SerializeAttributesInCmof_DataType(DataType current)
        {
        }

        private void SerializeAttributesInCmof_DirectedRelationship(DirectedRelationship current)
        {
        }

        private void SerializeAttributesInCmof_Element(Element current)
        {
        }

        private void SerializeAttributesInCmof_Enumeration(Enumeration current)
        {
        }

        private void SerializeAttributesInCmof_EnumerationLiteral(EnumerationLiteral current)
        {
        }

        private void SerializeAttributesInCmof_Expression(Expression current)
        {
        }

        private void SerializeAttributesInCmof_Feature(Feature current)
        {
        }

        /// <summary>
        /// Each value is paired with its default: false for isOrdered, true for isUnique, 1U for
        /// lower and "1" for upper. Upper is compared in its text form because UnlimitedNatural is
        /// written through ToString.
        /// </summary>
        private void SerializeAttributesInCmof_MultiplicityElement(MultiplicityElement current)
        {
            WritePropertyValue(_isOrdered, current.IsOrdered, false);
            WritePropertyValue(_isUnique, current.IsUnique, true);
            WritePropertyValue(_lower, current.Lower, 1U);
            WritePropertyValue(_upper, current.Upper.ToString(), "1");
        }

        private void SerializeAttributesInCmof_NamedElement(NamedElement current)
        {
            // name is written without a default argument, unlike the boolean and multiplicity
            // values.
            WritePropertyValue(_name, current.Name);
        }

        private void SerializeAttributesInCmof_Namespace(Namespace current)
        {
        }

        /// <summary>
        /// body and language are written as two separate string attributes, matching
        /// SetCmof_OpaqueExpressionAttribute.
        /// </summary>
        private void SerializeAttributesInCmof_OpaqueExpression(OpaqueExpression current)
        {
            WritePropertyValue(_body, current.Body);
            WritePropertyValue(_language, current.Language);
        }

        /// <summary>
        /// isQuery has default false, and the two reference lists use ConcatenateIds, so an empty
        /// list gives null.
        /// </summary>
        private void SerializeAttributesInCmof_Operation(Operation current)
        {
            WritePropertyValue(_isQuery, current.IsQuery, false);
            WritePropertyValue(_raisedException, ConcatenateIds(current.RaisedException));
            WritePropertyValue(_redefinedOperation, ConcatenateIds(current.RedefinedOperation));
        }

        private void SerializeAttributesInCmof_Package(Package current)
        {
        }

        private void SerializeAttributesInCmof_PackageableElement(PackageableElement current)
        {
        }

        /// <summary>
        /// visibility is written through ToString, while reading accepts only the texts private and
        /// public, so a round trip relies on ToString producing exactly those. importedPackage is a
        /// single id.
        /// </summary>
        private void SerializeAttributesInCmof_PackageImport(PackageImport current)
        {
            WritePropertyValue(_visibility, current.Visibility.ToString());
            WritePropertyValue(_importedPackage, GetIdAndEnqueue(current.ImportedPackage));
        }

        /// <summary>
        /// Only mergedPackage is written. On reading, mergingPackage is restored from the enclosing
        /// package by DeserCompElemsInCmof_Package.
        /// </summary>
        private void SerializeAttributesInCmof_PackageMerge(PackageMerge current)
        {
            WritePropertyValue(_mergedPackage, GetIdAndEnqueue(current.MergedPackage));
        }

        private void SerializeAttributesInCmof_Parameter(Parameter current)
        {
        }

        private void SerializeAttributesInCmof_PrimitiveType(PrimitiveType current)
        {
        }

        /// <summary>
        /// Writes association as one id, default as raw text, four boolean flags with default
        /// false, and the redefined and subsetted properties as id lists.
        /// </summary>
        private void SerializeAttributesInCmof_Property(Property current)
        {
            WritePropertyValue(_association, GetIdAndEnqueue(current.Association));
            WritePropertyValue(_default, current.Default);
            WritePropertyValue(_isComposite, current.IsComposite, false);
            WritePropertyValue(_isDerived, current.IsDerived, false);
            WritePropertyValue(_isDerivedUnion, current.IsDerivedUnion, false);
            WritePropertyValue(_isReadOnly, current.IsReadOnly, false);
            WritePropertyValue(_redefinedProperty, ConcatenateIds(current.RedefinedProperty));
            WritePropertyValue(_subsettedProperty, ConcatenateIds(current.SubsettedProperty));
        }

        private void SerializeAttributesInCmof_RedefinableElement(RedefinableElement current)
        {
        }

        private void SerializeAttributesInCmof_Relationship(Relationship current)
        {
        }

        private void SerializeAttributesInCmof_StructuralFeature(StructuralFeature current)
        {
        }

        private void SerializeAttributesInCmof_Type(Type current)
        {
        }

        /// <summary>
        /// type is a single id from GetIdAndEnqueue and is shared by Operation, Parameter and
        /// Property.
        /// </summary>
        private void SerializeAttributesInCmof_TypedElement(TypedElement current)
        {
            WritePropertyValue(_type, GetIdAndEnqueue(current.Type));
        }

        private void SerializeAttributesInCmof_ValueSpecification(ValueSpecification current)
        {
        }

        /// <summary>
        /// Each owned end is written as a child element named ownedEnd with Property as its slot
        /// type; DeserCompElemsInCmof_Association reads the same name.
        /// </summary>
        private void SerializeCompositionsInCmof_Association(Association current)
        {
            foreach (object obj in current.OwnedEnd)
            {
                Serialize(obj, false, _ownedEnd, _propertyType);
            }
        }

        /// <summary>
        /// All owned attributes are written before any owned operation. Reading matches each child
        /// by name, so this order is not required for reading.
        /// </summary>
        private void SerializeCompositionsInCmof_Class(Class current)
        {
            foreach (object obj in current.OwnedAttribute)
            {
                Serialize(obj, false, _ownedAttribute, _propertyType);
            }
            foreach (object obj in current.OwnedOperation)
            {
                Serialize(obj, false, _ownedOperation, _operationType);
            }
        }

        private void SerializeCompositionsInCmof_Classifier(Classifier current)
        {
        }

        private void SerializeCompositionsInCmof_Comment(Comment current)
        {
        }

        /// <summary>
        /// Constraint has a single specification child, written under the specification name with
        /// ValueSpecification as its slot type.
        /// </summary>
        private void SerializeCompositionsInCmof_Constraint(Constraint current)
        {
            Serialize(current.Specification, false, _specification, _valueSpecificationType);
        }

        private void SerializeCompositionsInCmof_DataType(DataType current)
        {
        }

        private void SerializeCompositionsInCmof_DirectedRelationship(DirectedRelationship current)
        {
        }

        /// <summary>
        /// Every level chain in SerializeObject starts with Element, so owned comments are written
        /// before any other children of an element.
        /// </summary>
        private void SerializeCompositionsInCmof_Element(Element current)
        {
            foreach (object obj in current.OwnedComment)
            {
                Serialize(obj, false, _ownedComment, _commentType);
            }
        }

        /// <summary>
        /// Literals are written as ownedLiteral children in the order held by OwnedLiteral.
        /// </summary>
        private void SerializeCompositionsInCmof_Enumeration(Enumeration current)
        {
            foreach (object obj in current.OwnedLiteral)
            {
                Serialize(obj, false, _ownedLiteral, _enumerationLiteralType);
            }
        }

        private void SerializeCompositionsInCmof_EnumerationLiteral(EnumerationLiteral current)
        {
        }

        private void SerializeCompositionsInCmof_Expression(Expression current)
        {
        }

        private void SerializeCompositionsInCmof_Feature(Feature current)
        {
        }

        private void SerializeCompositionsInCmof_MultiplicityElement(MultiplicityElement current)
        {
        }

        private void SerializeCompositionsInCmof_NamedElement(NamedElement current)
        {
        }

        /// <summary>
        /// Owned rules are written before package imports; reading matches each child by name, so
        /// either order reads back the same way.
        /// </summary>
        private void SerializeCompositionsInCmof_Namespace(Namespace current)
        {
            foreach (object obj in current.OwnedRule)
            {
                Serialize(obj, false, _ownedRule, _constraintType);
            }
            foreach (object obj in current.PackageImport)
            {
                Serialize(obj, false, _packageImport, _packageImportType);
            }
        }

        private void SerializeCompositionsInCmof_OpaqueExpression(OpaqueExpression current)
        {
        }

        /// <summary>
        /// bodyCondition is written as one child, and parameters are written under formalParameter,
        /// followed by postconditions and preconditions. Reading accepts formalParameter as well as
        /// ownedParameter and links each parameter back to the operation.
        /// </summary>
        private void SerializeCompositionsInCmof_Operation(Operation current)
        {
            Serialize(current.BodyCondition, false, _bodyCondition, _constraintType);
            foreach (object obj in current.FormalParameter)
            {
                Serialize(obj, false, _formalParameter, _parameterType);
            }
            foreach (object obj in current.Postcondition)
            {
                Serialize(obj, false, _postcondition, _constraintType);
            }
            foreach (object obj in current.Precondition)
            {
                Serialize(obj, false, _precondition, _constraintType);
            }
        }

        /// <summary>
        /// Writes nested packages, then owned types under the general Type slot, then package
        /// merges. Each merge's mergingPackage is not written because reading restores it from this
        /// package.
        /// </summary>
        private void SerializeCompositionsInCmof_Package(Package current)
        {
            foreach (object obj in current.NestedPackage)
            {
                Serialize(obj, false, _nestedPackage, _packageType);
            }
            foreach (object obj in current.OwnedType)
            {
                Serialize(obj, false, _ownedType, _typeType);
            }
            foreach (object obj in current.PackageMerge)
            {
                Serialize(obj, false, _packageMerge, _packageMergeType);
            }
        }

        private void SerializeCompositionsInCmof_PackageableElement(PackageableElement current)
        {
        }

        private void SerializeCompositionsInCmof_PackageImport(PackageImport current)
        {
        }

        private void SerializeCompositionsInCmof_PackageMerge(PackageMerge current)
        {
        }

        private void SerializeCompositionsInCmof_Parameter(Parameter current)
        {
        }

        private void SerializeCompositionsInCmof_PrimitiveType(PrimitiveType current)
        {
        }

        private void SerializeCompositionsInCmof_Property(Property current)
        {
        }

        private void SerializeCompositionsInCmof_RedefinableElement(RedefinableElement current)
        {
        }

        private void SerializeCompositionsInCmof_Relationship(Relationship current)
        {
        }

        private void SerializeCompositionsInCmof_StructuralFeature(StructuralFeature current)
        {
        }

        private void SerializeCompositionsInCmof_Type(Type current)
        {
        }

        private void SerializeCompositionsInCmof_TypedElement(TypedElement current)
        {
        }

        private void SerializeCompositionsInCmof_ValueSpecification(ValueSpecification current)
        {
        }
    }
}
