/*
 * Adds template support: an owned template signature kept as a plain field and a lazily created
 * set of template bindings. The binding set joins OwnedElement only while non-empty, so bindings
 * count as owned elements; the signature is not added to OwnedElement by these members.
 * Parameterable elements are found by filtering everything owned at any depth.
 */
using System;
using CalreVik.Mof2.Collections;

namespace CalreVik.Uml2
{
	/// <summary>
	/// ImplTemplateableElement
	/// </summary>
	internal abstract class __ImplTemplateableElement : __ImplElement, TemplateableElement
	{
		private TemplateSignature _ownedTemplateSignature;
		private BasicSet _templateBinding;

		#region Constructor

		internal __ImplTemplateableElement() {}

		#endregion Constructor

		#region Implementation of TemplateableElement

		public TemplateSignature OwnedTemplateSignature
		{
			get { return _ownedTemplateSignature; }
			set
			{
				// Only stored; the signature's owner is not set and it does not join OwnedElement.
				_ownedTemplateSignature = value;
			}
		}
		
		public BasicSet TemplateBinding
		{
			get
			{
				if (_templateBinding == null)
				{
					_templateBinding = CalreVik.Mof2.Collections.Create.BasicSet();
					_templateBinding.EmptinessChanged += new EmptinessStateChangeEventHandler(TemplateBindingECH);
				}
				return _templateBinding;
			}
		}
		
		/// <summary>
		/// The elements owned, directly or indirectly, that are parameterable elements.
		/// </summary>
		public BasicSet ParameterableElements()
		{
			BasicSet elements = CalreVik.Mof2.Collections.Create.BasicSet();
			// Relies on AllOwnedElements, so only elements reachable through OwnedElement unions
			// are considered, such as bindings once their set is attached.
			foreach (Element e in AllOwnedElements())
			{
				if (e is ParameterableElement)
				{
					elements.Add(e);
				}
			}
			return elements;
		}
		
		#endregion Implementation of TemplateableElement
		
		internal static void CloneProperties(TemplateableElement original, TemplateableElement clone)
		{
			throw new NotImplementedException();
		}

		#region TemplateBinding Collection event handlers

		/// <summary>
		/// Same attach-while-non-empty rule as owned comments, applied to template bindings.
		/// </summary>
		private void TemplateBindingECH(Collection col, bool isEmpty)
		{
			// remove the element from the embed owner, if is empty
			if (isEmpty)
			{
				OwnedElement.RemoveSubcollection(_templateBinding);
			}
			// add the element to the owner list, if isn't empty
			else
			{
				OwnedElement.AddSubcollection(_templateBinding);
			}
		}

		#endregion TemplateBinding Collection event handlers

	}
}
