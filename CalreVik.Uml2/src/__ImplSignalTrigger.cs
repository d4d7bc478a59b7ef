#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A SignalTrigger checks events that are instances of the specification of a Signal.
	/// </summary>
	internal class __ImplSignalTrigger : __ImplMessageTrigger
		, SignalTrigger
	{
		#region Private Fields

		private MixedSet _signal;

		#endregion

		#region Constructors
        /// <summary>
        /// Holds several signals in a set, unlike a send signal action, which refers to a single
        /// one.
        /// </summary>
        internal __ImplSignalTrigger()
		{
			_signal = Create.MixedSet();
		}
		#endregion

		#region SignalTrigger implementation
		/// The signal that may cause a SignalEventOccurrence.
		public MixedSet Signal
		{
			get
			{
				return _signal;
			}
		}
		#endregion
	}
}
