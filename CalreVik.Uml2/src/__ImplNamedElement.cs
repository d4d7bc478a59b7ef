/*
 * Adds naming to elements: a name, visibility, a namespace that doubles as owner, and lazily
 * created client and supplier dependency sets. The qualified name is built recursively along the
 * namespace chain. Distinguishability combines a kind test on metaclass interfaces with the names
 * a namespace reports for its members. Deleting a dependency removes it from both dependency sets.
 * Serialization writes name, non-default visibility and dependency references as attributes.
 */
using CalreVik.Uml2.Serialization;
using System;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
	/// <summary>
	/// NamedElement
	/// </summary>
	internal abstract class __ImplNamedElement : __ImplTemplateableElement, NamedElement
	{
		private MixedSet _clientDependency;
		private string _name;
		private StringExpression _nameExpression;
		/// <summary>
		/// Set to the owner when the owner is a Namespace, and to null otherwise, by SetOwner; the
		/// Namespace setter assigns it together with the owner.
		/// </summary>
		protected Namespace _namespace;
		private MixedSet _supplierDependency;
		private VisibilityKind _visibility;

		#region Constructor

		internal __ImplNamedElement() {}

		#endregion Constructor

		#region Implementation of NamedElement

		public MixedSet ClientDependency
		{
			get
			{
				if (_clientDependency == null)
				{
					_clientDependency = CalreVik.Mof2.Collections.Create.MixedSet();
				}
				return _clientDependency;
			}
		}
		
		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
			}
		}
		
		public StringExpression NameExpression
		{
			get { return _nameExpression; }
			set
			{
				_nameExpression = value;
			}
		}
		
		public Namespace Namespace
		{
			get { return _namespace; }
			set
			{
				// Assigns both fields directly, bypassing SetOwner, so no SetOwner override runs
				// on this path.
				_owner = value;
				_namespace = value;
			}
		}
		
		public string QualifiedName
		{
			get
			{
				// Example: B inside a top-level namespace A gives "A::B"; an unnamed element
				// inside A gives "A::", while an unnamed top-level element gives null.
				NamedElement _this = this;
				if(_this.Namespace == null)
					return _this.Name;
				else
					return _this.Namespace.QualifiedName + _this.Separator() + _this.Name;
			}
		}
		
		public MixedSet SupplierDependency
		{
			get
			{
				if (_supplierDependency == null)
				{
					_supplierDependency = CalreVik.Mof2.Collections.Create.MixedSet();
				}
				return _supplierDependency;
			}
		}
		
		public VisibilityKind Visibility
		{
			get { return _visibility; }
			set
			{
				_visibility = value;
			}
		}
		
		public BasicSet AllNamespaces()
		{
			BasicSet all = CalreVik.Mof2.Collections.Create.BasicSet();
			if (_namespace != null)
			{
				all.Add(_namespace);
				// Nearest namespace first, then its ancestors through recursion.
				all.AddRange(_namespace.AllNamespaces());
			}
			return all;
		}
		
		protected override void DeleteAllReferencesToOnly(Object element)
		{
			base.DeleteAllReferencesToOnly(element);
			// Removal is tried only for Dependency arguments, and only on sets already created.
			if(element is Dependency)
			{
				if(_clientDependency != null)
					_clientDependency.Remove(element);
				if(_supplierDependency != null)
					_supplierDependency.Remove(element);
			}
		}
		
		/// <summary>
		/// Elements of unrelated kinds are always distinguishable; otherwise they must not share a
		/// name in ns.
		/// </summary>
		public bool IsDistinguishableFrom(NamedElement n, Namespace ns)
		{
			// Unrelated only if neither is a kind of the other. Otherwise any name shared in ns
			// makes them indistinguishable; for example, two elements of the same kind both listed
			// as Foo return false.
			if (!IsKindOf(n, this) && !IsKindOf(this, n))
				return true;
			BasicSet names = ns.GetNamesOfMember(n);
			foreach (object name in ns.GetNamesOfMember(this))
			{
				if (names.Contains(name))
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Kinds are compared by their metaclass interfaces, as an association class derives from
		/// the class implementation only.
		/// </summary>
		internal static bool IsKindOf(object element, object kind)
		{
			// True when element implements every interface that kind's runtime type implements. So
			// any element is a kind of itself, and an instance of a subtype is a kind of its
			// supertype's instances.
			foreach (System.Type metaclass in kind.GetType().GetInterfaces())
				if (!metaclass.IsInstanceOfType(element)) return false;
			return true;
		}
		
		public string Separator()
		{
			return "::";
		}
		
		protected override void SetOwner(Element owner)
		{
			// A non-namespace owner clears _namespace, so QualifiedName then ends at this
			// element's own name.
			_namespace = owner as Namespace;
			base.SetOwner(owner);
		}

		public override string ToString()
		{
			// Returns null when no name is set.
			return Name;
		}
		#endregion Implementation of NamedElement

		internal static void CloneProperties(NamedElement original, NamedElement clone)
		{
			throw new NotImplementedException();
		}
		
		#region Serialization
		protected override void SerializeAttributes(Serializer serializer)
		{
			base.SerializeAttributes(serializer);
			
			// name
			if (_name != null)
			{
				serializer.WritePropertyValue("name", _name);
			}
			
			// Visibility is written only when it differs from the default, public, using the enum
			// member's name as text.
			if (_visibility != VisibilityKind.@public)
			{
				serializer.WritePropertyValue("visibility", _visibility.ToString());
			}

			// clientDependency
			if (_clientDependency != null)
				serializer.WriteSerializableCollectionReferences("clientDependency", _clientDependency);

			// supplierDependency
			if (_supplierDependency != null)
				serializer.WriteSerializableCollectionReferences("supplierDependency", _supplierDependency);
		}
		#endregion Serialization
	}
}
