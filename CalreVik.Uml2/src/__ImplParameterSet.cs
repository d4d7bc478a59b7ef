/*
 * A named group of parameters that are used together. The set is created on first read, never
 * linked to an ownership union, pruned of deleted parameters and written as references.
 */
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
		private MixedSet _parameter;

		#region Constructor

		internal __ImplParameterSet() {}

		#endregion Constructor

		#region Implementation of ParameterSet

		/// <summary>
		/// The parameters that are used together; they are referenced, not owned.
		/// </summary>
		public MixedSet Parameter
		{
			get
			{
				// The set stays null until it is read, which is how serialization below tells an
				// unused set apart.
				if (_parameter == null)
				{
					_parameter = CalreVik.Mof2.Collections.Create.MixedSet();
				}
				return _parameter;
			}
		}
		#endregion Implementation of ParameterSet

		protected override void DeleteAllReferencesToOnly(object element)
		{
			base.DeleteAllReferencesToOnly(element);
			// Only Parameter elements are removed; any other kind leaves the set unchanged.
			if (_parameter != null && element is Parameter)
				_parameter.Remove(element);
		}

		#region Serialization
		protected override void SerializeAttributes(Serializer serializer)
		{
			base.SerializeAttributes(serializer);

			// parameter
			if (_parameter != null)
				serializer.WriteCollectionReferences("parameter", _parameter);
		}
		#endregion Serialization
	}
}
