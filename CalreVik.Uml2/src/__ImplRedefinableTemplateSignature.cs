#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A redefinable template signature supports the addition of formal template parameters in a specialization of a classifier that has a template signature.
	/// </summary>
	internal class __ImplRedefinableTemplateSignature : __ImplRedefinableElement
		, RedefinableTemplateSignature
	{
		#region Private Fields

		private MixedSet _nestedSignature;

		private TemplateSignature _nestingSignature;

		private MixedSet _ownedParameter;

		private MixedSet _parameter;

		private TemplateableElement _template;

		#endregion

		#region Constructors
        /// <summary>
        /// Owned parameters are linked into both OwnedElement and Parameter, so each owned one is
        /// also a formal parameter; parameters added straight to Parameter stay unowned.
        /// </summary>
        internal __ImplRedefinableTemplateSignature()
		{
			_parameter = Create.MixedSet();
			_ownedParameter = Create.MixedSet();
			// Nested signatures are linked into no parent set.
			_nestedSignature = Create.MixedSet();

			OwnedElement.AddSubcollection(_ownedParameter);
			_parameter.AddSubcollection(_ownedParameter);
		}
		#endregion

		#region RedefinableTemplateSignature implementation
		/// Depending on its circumstances of use, a template signature is either an extended signature or a nested signature.
		public MixedSet NestedSignature
		{
			get
			{
				return _nestedSignature;
			}
		}
		
        /// If this signature is nested, the owning signature references the template parameter which directly nests it.
		public TemplateSignature NestingSignature
		{
			get
			{
				return _nestingSignature;
			}
			set
			{
				_nestingSignature = value;
			}
		}
		
        /// References the elements owned by the signature.
		public MixedSet OwnedParameter
		{
			get
			{
				return _ownedParameter;
			}
		}
		
        /// The formal parameters that are part of the signature.
		public MixedSet Parameter
		{
			get
			{
				return _parameter;
			}
		}
		
        /// The template for which this TemplateSignature defines the formal parameters.
		public TemplateableElement Template
		{
			get
			{
				return _template;
			}
			set
			{
				_template = value;
			}
		}
		#endregion
	}
}
