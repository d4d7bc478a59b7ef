using CalreVik.Mof2.Collections;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A template signature bundles the formal template parameters of its template, which owns it.
	/// </summary>
	internal class __ImplTemplateSignature : __ImplElement
		, TemplateSignature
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
        internal __ImplTemplateSignature()
		{
			_parameter = CalreVik.Mof2.Collections.Create.MixedSet();
			_ownedParameter = CalreVik.Mof2.Collections.Create.MixedSet();
			_nestedSignature = CalreVik.Mof2.Collections.Create.MixedSet();

			OwnedElement.AddSubcollection(_ownedParameter);
			_parameter.AddSubcollection(_ownedParameter);
		}
		#endregion

		#region TemplateSignature implementation
		public MixedSet NestedSignature
		{
			get
			{
				return _nestedSignature;
			}
		}
		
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
		
		public MixedSet OwnedParameter
		{
			get
			{
				return _ownedParameter;
			}
		}
		
		public MixedSet Parameter
		{
			get
			{
				return _parameter;
			}
		}
		
		// The template is the owner, so the setter goes through SetOwner.
		public TemplateableElement Template
		{
			get
			{
				return _template;
			}
			set
			{
				SetOwner(value);
			}
		}
		#endregion

		protected override void SetOwner(Element owner)
		{
			_template = owner as TemplateableElement;
			base.SetOwner(owner);
		}

		/// <summary>
		/// Removing a parameter from Parameter also takes it out of OwnedParameter.
		/// </summary>
		protected override void DeleteAllReferencesToOnly(object element)
		{
			base.DeleteAllReferencesToOnly(element);
			_parameter.Remove(element);
			_nestedSignature.Remove(element);
			if (_nestingSignature == element)
				_nestingSignature = null;
		}

		#region Serialization
		protected override void SerializeAttributes(MetaSerializer.Serializer serializer)
		{
			base.SerializeAttributes(serializer);
			// Owned parameters are derived members of Parameter, so only the others are listed.
			serializer.WriteSerializableCollectionReferences("parameter", _parameter);
			if (_nestingSignature != null)
				serializer.WriteObjectReference("nestingSignature", _nestingSignature);
		}

		protected override void SerializeCompositions(MetaSerializer.Serializer serializer)
		{
			base.SerializeCompositions(serializer);
			serializer.SerializeCollection(_ownedParameter, "ownedParameter", "TemplateParameter", true);
		}
		#endregion
	}
}
