using System;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// ImplParameterSet
	/// </summary>
	internal class __ImplParameterSet : __ImplNamedElement, ParameterSet
	{
		private MixedSet _parameterSets;

		#region Constructor

		internal __ImplParameterSet() {}

		#endregion Constructor

		#region Implementation of ParameterSet

		/// <summary>
		/// The parameters that are used together; they are referenced, not owned.
		/// </summary>
		public MixedSet ParameterSets
		{
			get
			{
				if (_parameterSets == null)
				{
					_parameterSets = CalreVik.Mof2.Collections.Create.MixedSet();
				}
				return _parameterSets;
			}
		}
		#endregion Implementation of ParameterSet

		protected override void DeleteAllReferencesToOnly(object element)
		{
			base.DeleteAllReferencesToOnly(element);
			if (_parameterSets != null && element is Parameter)
				_parameterSets.Remove(element);
		}

		#region Serialization
		protected override void SerializeAttributes(Serializer serializer)
		{
			base.SerializeAttributes(serializer);

			// parameter
			if (_parameterSets != null)
				serializer.WriteCollectionReferences("parameter", _parameterSets);
		}
		#endregion Serialization
	}
}
