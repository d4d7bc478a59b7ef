#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A ReadExtentAction retrieves all the instances of a given Classifier.
	/// </summary>
	internal class __ImplReadExtentAction : __ImplAction
		, ReadExtentAction
	{
		#region Private Fields

		/// <summary>
		/// Not checked against each other or for null.
		/// </summary>
		private Classifier _classifier;

		private OutputPin _result;

		#endregion

		#region Constructors
        internal __ImplReadExtentAction() {}
		#endregion

		#region ReadExtentAction implementation
		/// The classifier whose instances are to be retrieved.
		public Classifier Classifier
		{
			get
			{
				return _classifier;
			}
			set
			{
				_classifier = value;
			}
		}
		
        /// The OutputPin on which the set of all instances of the Classifier (including instances of subclasses of the Classifier)
        /// are placed.
		public OutputPin Result
		{
			get
			{
				return _result;
			}
			set
			{
				_result = value;
			}
		}
		#endregion
	}
}
