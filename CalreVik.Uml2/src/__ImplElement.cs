/*
 * Base for model elements: holds the owner link, a lazily built union of owned elements, and owned
 * comments that join that union only while non-empty. Deletion first detaches the target from its
 * owner. Then every element under this one drops references to it through the virtual
 * DeleteAllReferencesToOnly chain. Last, the target's own children are detached and deleted
 * recursively, and everything removed is collected in a list. Serialization enters through
 * explicit ISerializableXmi2 members that forward to overridable methods.
 */
using System;
using System.Collections;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// UML Element
	/// </summary>
	internal abstract class __ImplElement : Element, ISerializableXmi2
	{
		private BasicSet _ownedComment;
		private UnionSet _ownedElement;
		/// <summary>
		/// Protected so subclasses can write it directly; the Namespace setter in named elements
		/// does so without calling SetOwner.
		/// </summary>
		protected Element _owner;

		#region Constructor

		internal __ImplElement() {}

		#endregion Constructor

		#region Implementation of Element

		public BasicSet OwnedComment
		{
			get
			{
				if (_ownedComment == null)
				{
					_ownedComment = CalreVik.Mof2.Collections.Create.BasicSet();
					_ownedComment.EmptinessChanged += new EmptinessStateChangeEventHandler(OwnedCommentECH);
				}
				return _ownedComment;
			}
		}

		public UnionSet OwnedElement
		{
			get
			{
				if (_ownedElement == null)
				{
					_ownedElement = CalreVik.Mof2.Collections.Create.UnionSet();
				}
				return _ownedElement;
			}
		}

		public Element Owner
		{
			get { return _owner; }
			set { SetOwner(value); }
		}

		void ISerializableXmi2.SerializeCompositions(Serializer serializer)
		{
			SerializeCompositions(serializer);
		}

		void ISerializableXmi2.SerializeAttributes(Serializer serializer)
		{
			SerializeAttributes(serializer);
		}

		/// <summary>
		/// Returns the owned elements, then those that they own in turn, each element once.
		/// </summary>
		public BasicSet AllOwnedElements()
		{
			BasicSet all = CalreVik.Mof2.Collections.Create.BasicSet();
			all.AddRange(OwnedElement);
			foreach (Element e in OwnedElement)
			{
				all.AddRange(e.AllOwnedElements());
			}
			return all;
		}
		
		public IList DeleteAllReferencesTo(Element element)
		{
			ArrayList deleted = new ArrayList();
			DeleteAllReferencesTo(element, deleted);
			return deleted;
		}
		
		private void DeleteAllReferencesTo(Element element, ArrayList deleted)
		{
			// If the element is null, there is nothing to delete
			if(element == null) return;

			// A direct child is removed from this element's union; otherwise the target is
			// detached from whatever owner it has. A target that has no owner and is not a child
			// here is not listed as deleted, but its references and children are still processed.
			if(OwnedElement.Contains(element))
			{
				OwnedElement.Remove(element);
				deleted.Add(element);
			}
			else
			{
				if(element.Owner != null)
				{
					deleted.Add(element);
					element.Owner.OwnedElement.Remove(element);
				}
			}
			DeleteAllReferencesToOnly(element);

			Element e;
			IList ownedElements = element.OwnedElement;
			
			// Always takes index 0 because each pass removes that child. Owner is cleared first so
			// that the recursive call neither lists the child a second time nor removes it from an
			// owner again.
			while(ownedElements.Count > 0)
			{
				e = (Element)ownedElements[0];
				e.Owner = null;
				ownedElements.Remove(e);
				deleted.Add(e);
				DeleteAllReferencesTo(e, deleted);
			}
		}
		
		/// <summary>
		/// Walks down the ownership tree; overrides clear their own references to element and must
		/// call base so the walk reaches owned elements.
		/// </summary>
		protected virtual void DeleteAllReferencesToOnly(Object element)
		{
			foreach(__ImplElement e in OwnedElement)
			{
				e.DeleteAllReferencesToOnly(element);
			}
		}
		
		public virtual bool MustBeOwned()
		{
			return true;
		}

		#endregion Implementation of Element

		internal static void CloneProperties(Element original, Element clone)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Only stores the owner; this element is not added to the owner's OwnedElement.
		/// </summary>
		protected virtual void SetOwner(Element owner)
		{
			_owner = owner;
		}

		#region Event handlers

		/// <summary>
		/// Attaches comments to OwnedElement while non-empty, so comments count as owned and are
		/// reached by AllOwnedElements and by deletion.
		/// </summary>
		private void OwnedCommentECH(Collection col, bool isEmpty)
		{
			// remove the element the embed owner, if is empty
			if (isEmpty)
			{
				OwnedElement.RemoveSubcollection(_ownedComment);
			}
			// add the element to the owner list, if isn't empty
			else
			{
				OwnedElement.AddSubcollection(_ownedComment);
			}
		}

		#endregion Event handlers

		#region Serialization
		protected virtual void SerializeAttributes(Serializer serializer)
		{

		}
		
		/// <summary>
		/// Comments are written as composed children only if the set was ever created.
		/// </summary>
		protected virtual void SerializeCompositions(Serializer serializer)
		{
			if (_ownedComment != null)
			{
				serializer.SerializeCollection(_ownedComment, "ownedComment", "Comment", true);
			}
		}
		#endregion Serialization
	}
}
