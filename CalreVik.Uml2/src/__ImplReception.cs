#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A reception is a declaration stating that a classifier is prepared to react to the receipt of a signal.
	/// A signal is an event that represents the specification of an asynchronous stimulus
	/// communicated between instances.
	/// </summary>
	internal class __ImplReception : __ImplBehavioralFeature
		, Reception
	{
		#region Private Fields

		/// <summary>
		/// A plain reference that may stay null.
		/// </summary>
		private Signal _signal;

		#endregion

		#region Constructors
        internal __ImplReception() {}
		#endregion

		#region Reception implementation
		/// The signal referenced by the reception.
		public Signal Signal
		{
			get
			{
				return _signal;
			}
			set
			{
				_signal = value;
			}
		}
		#endregion
	}
}
