/*
 * Adds two template-parameter links to packageable elements: the parameter that owns this element
 * and the parameter it is exposed through. Both are plain fields, set without touching Owner or
 * OwnedElement, and neither is written by serialization here.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// ImplPackageableElement
	/// </summary>
	internal abstract class __ImplPackageableElement : __ImplNamedElement, PackageableElement
	{
		private TemplateParameter _owningParameter;
		private TemplateParameter _templateParameter;

		#region Constructor

		protected __ImplPackageableElement() {}

		#endregion Constructor

		#region Implementation of PackageableElement

		public TemplateParameter OwningParameter
		{
			get { return _owningParameter; }
			set
			{
				// Unlike the Namespace setter, this does not change Owner.
				_owningParameter = value;
			}
		}
		
		public TemplateParameter TemplateParameter
		{
			get { return _templateParameter; }
			set
			{
				_templateParameter = value;
			}
		}
		#endregion Implementation of PackageableElement

		internal static void CloneProperties(ParameterableElement original, ParameterableElement clone)
		{
			throw new NotImplementedException();
		}
		
		#region Serialization
		#endregion Serialization
	}
}
