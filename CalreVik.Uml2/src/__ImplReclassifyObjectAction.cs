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
	/// A ReclassifyObjectAction is an Action that changes the Classifiers that an object instantiates directly, i.e., the dynamic Classifiers of the object.
	/// This is done without mutating the identity of the object. The reclassification may be constrained to only adding new
	/// Classifiers or only removing old Classifiers. A consequence of removing all direct Classifiers of an object is to remove the object.
	/// Instances of a data type must not be passed to the action, as data types cannot be reclassified. The new types and/or the old types can include a data type.
	/// </summary>
	internal class __ImplReclassifyObjectAction : __ImplAction
		, ReclassifyObjectAction
	{
		#region Private Fields

		/// <summary>
		/// False by default, since the field starts uninitialized.
		/// </summary>
		private bool _isReplaceAll;

		private MixedSet _newClassifier;

		private InputPin _object;

		private MixedSet _oldClassifier;

		#endregion

		#region Constructors
        /// <summary>
        /// Both classifier sets are created empty and linked into no parent set; the object pin is
        /// not added to the inputs.
        /// </summary>
        internal __ImplReclassifyObjectAction()
		{
			_oldClassifier = Create.MixedSet();
			_newClassifier = Create.MixedSet();
		}
		#endregion

		#region ReclassifyObjectAction implementation
		/// If true (default is false), all old Classifiers should be removed.
		public bool IsReplaceAll
		{
			get
			{
				return _isReplaceAll;
			}
			set
			{
				_isReplaceAll = value;
			}
		}
		
        /// The new Classifier(s) for the object.
		public MixedSet NewClassifier
		{
			get
			{
				return _newClassifier;
			}
		}
		
        /// The object to be reclassified.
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
		
        /// The previous Classifier(s) for the object.
		public MixedSet OldClassifier
		{
			get
			{
				return _oldClassifier;
			}
		}
		#endregion
	}
}
