/*
 * Action that names the classifier to instantiate and the output pin that receives the created
 * object. Both are plain settable references with no validation, and both default to null. No
 * serialization is added beyond the inherited action behaviour.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal class __ImplCreateObjectAction : __ImplAction, CreateObjectAction
	{
		#region  Internal Fields 
		private Classifier _classifier;
		private OutputPin _result;
		#endregion
		
		
		#region  Constructor 
		internal __ImplCreateObjectAction() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from CreateObjectAction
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
		
		
		// from CreateObjectAction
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

	
		
		

		#region Serialization
		#endregion

	}
}
