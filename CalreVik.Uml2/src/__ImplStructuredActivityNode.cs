/*
 * Implements a structured activity node that is at once an action, an activity group and a
 * namespace, with its contents kept in sets that are all created when the node is constructed. The
 * constructor wires the plain sets into union sets. Rules and variables appear in OwnedMember,
 * OwnedMember appears in Member and in the inherited OwnedElement, and imports and subgroups
 * appear in OwnedElement. Getters hand out those same instances, so callers add content to the
 * plain sets and read the combined views from the unions. Namespace queries such as imported
 * members and name collisions are computed by static helpers in __ImplNamespace, which receive
 * this node.
 */
namespace CalreVik.Uml2
{
    /// <summary>
    /// Action that also acts as an activity group and a namespace. Member, OwnedMember and Subgroup
    /// are unions assembled from subcollections; content is added to their parts, not to them
    /// directly.
    /// </summary>
    internal class __ImplStructuredActivityNode : __ImplAction, StructuredActivityNode
    {
        Activity _activity;
        CalreVik.Mof2.Collections.MixedSet _edgeContents;
        CalreVik.Mof2.Collections.MixedSet _elementImport;
        /// <summary>
        /// Protected so subclasses can link further sets into the unions.
        /// </summary>
        protected CalreVik.Mof2.Collections.UnionSet _member;
        bool _mustIsolate;
        CalreVik.Mof2.Collections.MixedSet _nodeContents;
        protected CalreVik.Mof2.Collections.UnionSet _ownedMember;
        protected CalreVik.Mof2.Collections.MixedSet _ownedRule;
        CalreVik.Mof2.Collections.MixedSet _packageImport;
        protected CalreVik.Mof2.Collections.UnionSet _subgroup;
        ActivityGroup _superGroup;
        CalreVik.Mof2.Collections.MixedSet _variable;
        /// <summary>
        /// Every set is created here rather than on first access, so none of the getters below
        /// returns null.
        /// </summary>
        internal __ImplStructuredActivityNode()
        {
            this._variable = CalreVik.Mof2.Collections.Create.MixedSet();
            this._nodeContents = CalreVik.Mof2.Collections.Create.MixedSet();
            this._edgeContents = CalreVik.Mof2.Collections.Create.MixedSet();
            this._member = CalreVik.Mof2.Collections.Create.UnionSet();
            this._ownedMember = CalreVik.Mof2.Collections.Create.UnionSet();
            this._ownedRule = CalreVik.Mof2.Collections.Create.MixedSet();
            this._elementImport = CalreVik.Mof2.Collections.Create.MixedSet();
            this._packageImport = CalreVik.Mof2.Collections.Create.MixedSet();
            this._subgroup = CalreVik.Mof2.Collections.Create.UnionSet();
            this._edgeContents = CalreVik.Mof2.Collections.Create.MixedSet();
            this._nodeContents = CalreVik.Mof2.Collections.Create.MixedSet();
            /* composite within member */
            this.OwnedElement.AddSubcollection(this._subgroup);
            this.OwnedElement.AddSubcollection(this._ownedMember);
            // Because owned members are placed inside Member, each owned member also counts as a
            // member.
            this._member.AddSubcollection(this._ownedMember);
            // Owned rules reach Member and OwnedElement only through OwnedMember, so a rule added
            // to OwnedRule shows up in all three views.
            this._ownedMember.AddSubcollection(this._ownedRule);
            // Imports are owned elements but not members.
            this.OwnedElement.AddSubcollection(this._elementImport);
            this.OwnedElement.AddSubcollection(this._packageImport);
            // Variables appear in OwnedMember, and through it in Member and OwnedElement.
            this._ownedMember.AddSubcollection(this._variable);
        }
        /// <summary>
        /// Exposed only through the ActivityGroup interface.
        /// </summary>
        Activity ActivityGroup.Activity
        {
            get
            {
                return this._activity;
            }
            set
            {
                this._activity = value;
            }
        }
        /// <summary>
        /// This class links no part into Subgroup, so subclasses can do so through the protected
        /// _subgroup field.
        /// </summary>
        public CalreVik.Mof2.Collections.UnionSet Subgroup
        {
            get
            {
                return this._subgroup;
            }
        }
        /// <summary>
        /// SuperGroup is a plain reference, and setting it does not add this node to the other
        /// group's Subgroup.
        /// </summary>
        public ActivityGroup SuperGroup
        {
            get
            {
                return this._superGroup;
            }
            set
            {
                this._superGroup = value;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet ElementImport
        {
            get
            {
                return this._elementImport;
            }
        }
        public CalreVik.Mof2.Collections.UnionSet Member
        {
            get
            {
                return this._member;
            }
        }
        public CalreVik.Mof2.Collections.UnionSet OwnedMember
        {
            get
            {
                return this._ownedMember;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet OwnedRule
        {
            get
            {
                return this._ownedRule;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet PackageImport
        {
            get
            {
                return this._packageImport;
            }
        }
        /// <summary>
        /// Computed by __ImplNamespace on each read rather than stored in a field, and imported
        /// members are not linked into the Member union built in the constructor.
        /// </summary>
        public CalreVik.Mof2.Collections.BasicSet ImportedMember
        {
            get
            {
                return __ImplNamespace.ImportedMemberOf(this);
            }
        }
        // The namespace queries are shared with __ImplNamespace.
        public CalreVik.Mof2.Collections.BasicSet ExcludeCollisions(CalreVik.Mof2.Collections.BasicSet imps)
        {
            return __ImplNamespace.ExcludeCollisions(this, imps);
        }
        public CalreVik.Mof2.Collections.BasicSet GetNamesOfMember(NamedElement element)
        {
            return __ImplNamespace.GetNamesOfMember(this, element);
        }
        public CalreVik.Mof2.Collections.BasicSet ImportMembers(CalreVik.Mof2.Collections.BasicSet imps)
        {
            return __ImplNamespace.ImportMembers(this, imps);
        }
        public bool MembersAreDistinguishable()
        {
            return __ImplNamespace.MembersAreDistinguishable(this);
        }
        /// <summary>
        /// EdgeContents and NodeContents are not linked into any union in this class, so their
        /// items do not appear in OwnedElement or Member through this node.
        /// </summary>
        public CalreVik.Mof2.Collections.MixedSet EdgeContents
        {
            get
            {
                return this._edgeContents;
            }
        }
        /// <summary>
        /// Stored as given and defaults to false, and nothing in this class reads it.
        /// </summary>
        public bool MustIsolate
        {
            get
            {
                return this._mustIsolate;
            }
            set
            {
                this._mustIsolate = value;
            }
        }
        public CalreVik.Mof2.Collections.MixedSet NodeContents
        {
            get
            {
                return this._nodeContents;
            }
        }
        /// <summary>
        /// Returns the same set the constructor linked into OwnedMember, so adding a variable here
        /// also makes it a member and an owned element.
        /// </summary>
        public CalreVik.Mof2.Collections.MixedSet Variable
        {
            get
            {
                return this._variable;
            }
        }
    }
}
