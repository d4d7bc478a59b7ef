#pragma warning disable 109

using CalreVik.Uml2;
using CalreVik.Xmi2;
using CalreVik.Mof2.Collections;
using Meta = CalreVik.Uml2;
using MetaSerializer = CalreVik.Uml2.Serialization;

namespace CalreVik.Uml2
{
	/// <summary>
	/// A model captures a view of a physical system. It is an abstraction of the physical system, with a certain
	/// purpose. The purpose determines what is to be included in the model and what is irrelevant.
	/// </summary>
	internal class __ImplModel : __ImplPackage
		, Model
	{
		#region Private Fields

		private string _viewpoint;

		#endregion

		#region Constructors
		internal __ImplModel() {}
		#endregion

		#region Model implementation
		/// The name of the viewpoint that is expressed by a model.
		public string Viewpoint
		{
			get
			{
				return _viewpoint;
			}
			set
			{
				_viewpoint = value;
			}
		}
		#endregion

		#region Serialization
		protected override void SerializeAttributes(MetaSerializer.Serializer serializer)
		{
			base.SerializeAttributes(serializer);
			if (_viewpoint != null)
			{
				serializer.WritePropertyValue("viewpoint", _viewpoint);
			}
		}
		#endregion
	}
}
