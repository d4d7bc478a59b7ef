#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A QualifierValue identifies the input pin on a, for example, CreateLinkAction that
	/// is to provide a value for a qualifier.
	/// </summary>
	internal class __ImplQualifierValue : __ImplElement
		, QualifierValue
	{
		#region Private Fields

		/// <summary>
		/// Both references start null and are not checked.
		/// </summary>
		private Property _qualifier;

		private InputPin _value;

		#endregion

		#region Constructors
        internal __ImplQualifierValue() 
		{
		}
		#endregion

		#region QualifierValue implementation
		/// The qualifier attribute that gets a value.
		public Property Qualifier
		{
			get
			{
				return _qualifier;
			}
			set
			{
				_qualifier = value;
			}
		}
		
        /// The input pin from which the qualifier value will be obtained when the action is executed.
		public InputPin Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}
		#endregion
	}
}
