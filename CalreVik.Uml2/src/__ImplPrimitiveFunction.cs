#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A Primitive Function represents a function from values to values that is specified outside of UML.
	/// </summary>
	internal class __ImplPrimitiveFunction : __ImplElement
		, PrimitiveFunction
	{
		#region Private Fields

		/// <summary>
		/// Plain text kept as given; neither property checks for null or empty.
		/// </summary>
		private string _body;

		private string _language;

		#endregion

		#region Constructors
        /// <summary>
        /// Holds no owned collections and has no serialization of its own here.
        /// </summary>
        internal __ImplPrimitiveFunction() 
		{
		}
		#endregion

		#region PrimitiveFunction implementation
		/// The result of evaluating the function is the value of this string for a particular expansion of input and output parameter
		/// text.
		public string Body
		{
			get
			{
				return _body;
			}
			set
			{
				_body = value;
			}
		}
		
        /// The language in which the expression is stated. Body may NOT be nil.
		public string Language
		{
			get
			{
				return _language;
			}
			set
			{
				_language = value;
			}
		}
		#endregion
	}
}
