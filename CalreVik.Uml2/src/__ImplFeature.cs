/*
 * Abstract redefinable element that adds a static flag and a lazily created union of featuring
 * classifiers.
 */
using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	internal abstract class __ImplFeature : __ImplRedefinableElement, Feature
	{
		#region  Internal Fields 
		private UnionSet _featuringClassifier;
		private bool _isStatic;
		#endregion
		
		
		#region  Constructor 
		internal __ImplFeature() 
		{
		}
		#endregion
		
		
		
		#region  Public Properties
		// from Feature
		public UnionSet FeaturingClassifier
		{
			get 
			{ 
				// The union is created on first read. This class registers no subcollections into
				// it.
				if (null == _featuringClassifier)
					_featuringClassifier = Create.UnionSet();
				return _featuringClassifier; 
			}
		}
		
		// from Feature
		public bool IsStatic
		{
			get 
			{ 
				return _isStatic; 
			}
			set
			{
				_isStatic = value;
			}
		}
		#endregion

		#region Serialization
		protected override void SerializeAttributes( CalreVik.Uml2.Serialization.Serializer serializer )
		{
			
			base.SerializeAttributes( serializer );
			// isStatic is written only when true, so the default of false is left out of the
			// output.
			if (_isStatic)
				serializer.WritePropertyValue("isStatic", _isStatic);
		}
		#endregion

	}
}
