/*
 * Holds the state that operations and receptions share: concurrency, abstractness, referenced
 * methods and exceptions, and owned parameters. Because the feature is also a namespace, it
 * carries its own copies of the namespace sets. It forwards the namespace queries to static
 * helpers of __ImplNamespace, passing this object. Owned sets are created on first read and linked
 * into OwnedElement or OwnedMember by emptiness handlers. Method and RaisedException are only
 * referenced: they are cleaned on deletion and written as references.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	/// <summary>
	/// Base for operations and receptions. A behavioral feature is also a namespace, so it repeats
	/// the namespace sets of __ImplNamespace, linked the same way, and shares its queries. Owned
	/// parameters are owned members.
	/// </summary>
	internal abstract class __ImplBehavioralFeature : __ImplFeature, BehavioralFeature
	{
		#region  Internal Fields 
		private CallConcurrencyKind _concurrency;
		private MixedSet _elementImport;
		private bool _isAbstract;
		private UnionSet _member;
		private MixedSet _method;
		private UnionSet _ownedMember;
		private MixedSet _ownedParameter;
		private MixedSet _ownedRule;
		private MixedSet _packageImport;
		private MixedSet _raisedException;
		#endregion
		
		
		#region  Constructor 
		internal __ImplBehavioralFeature() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from BehavioralFeature
		public CallConcurrencyKind Concurrency
		{
			// Concurrency holds the enum default until set, and serialization treats sequential as
			// the value to leave out.
			get { return _concurrency; }
			set { _concurrency = value; }
		}
		
		// from BehavioralFeature
		public bool IsAbstract
		{
			get { return _isAbstract; }
			set { _isAbstract = value; }
		}
		
		// from BehavioralFeature
		/// <summary>
		/// The behaviors implementing this feature; referenced, not owned.
		/// </summary>
		public MixedSet Method
		{
			get 
			{ 
				// There is no emptiness handler here, because methods are not owned, so this set
				// never joins OwnedElement.
				if (null == _method)
					_method = CalreVik.Mof2.Collections.Create.MixedSet();
				return _method; 
			}
		}
		
		// from BehavioralFeature
		public MixedSet OwnedParameter
		{
			get 
			{ 
				if (null == _ownedParameter)
				{
					_ownedParameter = CalreVik.Mof2.Collections.Create.MixedSet();
					// Parameters join OwnedMember rather than OwnedElement directly. OwnedMember
					// is itself linked into OwnedElement and Member, so a parameter shows up in
					// all three.
					_ownedParameter.EmptinessChanged += OwnedParameterECH;
				}
				return _ownedParameter; 
			}
		}
		
		// from BehavioralFeature
		public MixedSet RaisedException
		{
			get 
			{ 
				if (null == _raisedException)
					_raisedException = CalreVik.Mof2.Collections.Create.MixedSet();
				return _raisedException; 
			}
		}
		
		// from Namespace
		public MixedSet ElementImport
		{
			get 
			{ 
				if (null == _elementImport)
				{
					_elementImport = CalreVik.Mof2.Collections.Create.MixedSet();
					_elementImport.EmptinessChanged += ElementImportECH;
				}
				return _elementImport; 
			}
		}
		
		// from Namespace
		public BasicSet ImportedMember
		{
			// This is computed on each read from this namespace by the shared helper, and nothing
			// is stored.
			get { return __ImplNamespace.ImportedMemberOf(this); }
		}
		
		// from Namespace
		public UnionSet Member
		{
			get 
			{ 
				// Member is created bare, and the only subcollection this class adds to it is
				// OwnedMember.
				if (null == _member)
					_member = CalreVik.Mof2.Collections.Create.UnionSet();
				return _member; 
			}
		}
		
		// from Namespace
		/// <summary>
		/// Creating OwnedMember also creates Member, and links the new set into both OwnedElement
		/// and Member.
		/// </summary>
		public UnionSet OwnedMember
		{
			get 
			{ 
				if (null == _ownedMember)
				{
					// Reading OwnedMember from a handler is enough to build this chain, so the
					// first parameter or rule added also creates Member and links both.
					_ownedMember = CalreVik.Mof2.Collections.Create.UnionSet();
					OwnedElement.AddSubcollection(_ownedMember);
					Member.AddSubcollection(_ownedMember);
				}
				return _ownedMember; 
			}
		}
		
		// from Namespace
		public MixedSet OwnedRule
		{
			get 
			{ 
				if (null == _ownedRule)
				{
					_ownedRule = CalreVik.Mof2.Collections.Create.MixedSet();
					_ownedRule.EmptinessChanged += OwnedRuleECH;
				}
				return _ownedRule; 
			}
		}
		
		// from Namespace
		public MixedSet PackageImport
		{
			get 
			{ 
				if (null == _packageImport)
				{
					_packageImport = CalreVik.Mof2.Collections.Create.MixedSet();
					_packageImport.EmptinessChanged += PackageImportECH;
				}
				return _packageImport; 
			}
		}
		#endregion

		
		
		// from Namespace
		public BasicSet ExcludeCollisions( BasicSet imps )
		{
			// The four namespace queries run in the shared static helpers of __ImplNamespace, with
			// this object passed as the namespace.
			return __ImplNamespace.ExcludeCollisions(this, imps);
		}

		// from Namespace
		public BasicSet GetNamesOfMember( NamedElement element )
		{
			return __ImplNamespace.GetNamesOfMember(this, element);
		}

		// from Namespace
		public BasicSet ImportMembers( BasicSet imps )
		{
			return __ImplNamespace.ImportMembers(this, imps);
		}

		// from Namespace
		public bool MembersAreDistinguishable()
		{
			return __ImplNamespace.MembersAreDistinguishable(this);
		}

		protected override void DeleteAllReferencesToOnly( object element )
		{
			base.DeleteAllReferencesToOnly( element );
			// Each referencing set drops the element only when it is the kind that set holds: a
			// Behavior for Method, a Type for RaisedException.
			if (_method != null && element is Behavior)
				_method.Remove(element);
			if (_raisedException != null && element is Type)
				_raisedException.Remove(element);
		}

		private void ElementImportECH( Collection col, bool isEmpty )
		{
			// Imports are owned elements but not owned members, so only OwnedElement changes.
			if (isEmpty)
				OwnedElement.RemoveSubcollection(_elementImport);
			else
				OwnedElement.AddSubcollection(_elementImport);
		}

		private void OwnedParameterECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
				OwnedMember.RemoveSubcollection(_ownedParameter);
			else
				OwnedMember.AddSubcollection(_ownedParameter);
		}

		private void OwnedRuleECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
				OwnedMember.RemoveSubcollection(_ownedRule);
			else
				OwnedMember.AddSubcollection(_ownedRule);
		}

		private void PackageImportECH( Collection col, bool isEmpty )
		{
			if (isEmpty)
				OwnedElement.RemoveSubcollection(_packageImport);
			else
				OwnedElement.AddSubcollection(_packageImport);
		}

		#region Serialization
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeAttributes( serializer );
			// Both flags are left out at their defaults, false and sequential, so a reader must
			// take those values as implied.
			if (_isAbstract)
				serializer.WritePropertyValue("isAbstract", _isAbstract);
			// The enum is written by name through ToString.
			if (_concurrency != CallConcurrencyKind.sequential)
				serializer.WritePropertyValue("concurrency", _concurrency.ToString());
			if (null != _method)
				serializer.WriteCollectionReferences("method", _method);
			if (null != _raisedException)
				serializer.WriteCollectionReferences("raisedException", _raisedException);
		}
		
		protected override void SerializeCompositions( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			base.SerializeCompositions( serializer );
			// Compositions are written after the base, in the order element imports, rules,
			// package imports, parameters.
			if (null != _elementImport)
				serializer.SerializeCollection(_elementImport, "elementImport", "ElementImport", true);
			if (null != _ownedRule)
				serializer.SerializeCollection(_ownedRule, "ownedRule", "Constraint", true);
			if (null != _packageImport)
				serializer.SerializeCollection(_packageImport, "packageImport", "PackageImport", true);
			if (null != _ownedParameter)
				serializer.SerializeCollection(_ownedParameter, "ownedParameter", "Parameter", true);
		}
		#endregion

	}
}
