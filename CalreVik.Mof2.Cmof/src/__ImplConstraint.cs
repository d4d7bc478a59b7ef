/*
 * Implements Constraint on the named-element base. Setting Namespace through the Constraint
 * interface writes both the inherited _namespace and _context, which Context returns. The
 * constrained-element set and the specification holder are built on first use, and only the holder
 * is registered with _ownedElement. Clone shares the constrained elements and the namespace but
 * clones the specification.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	internal class __ImplConstraint : __ImplNamedElement, Constraint
	{
		#region Collections

		private BasicSet _constrainedElement;
		protected Namespace _context;
		private SingleValueCollection _specification;

		#endregion

		#region Constructor

		internal __ImplConstraint()
		{
		}

		#endregion

		#region Constraint Members

		Namespace Constraint.Namespace
		{
			get
			{
				return _namespace;
			}
			set
			{
				_namespace = value;
				_context = value;
			}
		}

		public BasicSet ConstrainedElement
		{
			get
			{
				if (_constrainedElement == null)
					_constrainedElement = CalreVik.Mof2.Collections.Create.BasicSet();
				return _constrainedElement;
			}
		}

		public Namespace Context
		{
			get
			{
				return _context;
			}
		}

		public ValueSpecification Specification
		{
			get
			{
				return (_specification != null) ? (ValueSpecification)_specification.Value : null;
			}
			set
			{
				if (_specification == null)
				{
					// Registered only once, on the first set; assigning null before any value
					// still creates and registers the holder.
					_specification = new SingleValueCollection();
					_ownedElement.AddSubcollection(_specification);
				}
				_specification.Value = value;
			}
		}

		#endregion

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return this.Clone();
		}

		public Constraint Clone()
		{
			__ImplConstraint clone = new __ImplConstraint();
			CloneProperties(this, clone);
			clone.Name = this.Name;
			foreach (var v in this.ConstrainedElement)
				clone.ConstrainedElement.Add(v);
			((Constraint)clone).Namespace = this.Namespace;
			if (Specification != null)
				clone.Specification = (ValueSpecification)Specification.Clone();
			return clone;
		}

		#endregion
	}
}
