#pragma warning disable 109

using System;
using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A ReadIsClassifiedObjectAction is an Action that determines whether an object is classified by a given Classifier.
	/// </summary>
	internal class __ImplReadIsClassifiedObjectAction : __ImplAction
		, ReadIsClassifiedObjectAction
	{
		#region Private Fields

		private Classifier _classifier;

		/// <summary>
		/// False by default, since the field starts uninitialized.
		/// </summary>
		private bool _isDirect;

		/// <summary>
		/// Object and Result are plain references, not linked into the action's input or output
		/// sets.
		/// </summary>
		private InputPin _object;

		private OutputPin _result;

		#endregion

		#region Constructors
        internal __ImplReadIsClassifiedObjectAction()
		{
		}
		#endregion

		#region ReadIsClassifiedObjectAction implementation
		/// The classifier against which the object is to be tested.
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
		
        /// If true, the action tests for a direct type of the Classifier. Default is false.
		public bool IsDirect
		{
			get
			{
				return _isDirect;
			}
			set
			{
				_isDirect = value;
			}
		}
		
        /// The InputPin that provides the object to be tested.
		public InputPin Object
		{
			get
			{
				return _object;
			}
			set
			{
				_object = value;
			}
		}
		
        /// The OutputPin that holds the Boolean result of the test.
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
