using CalreVik.Mof2;
using CalreVik.Mof2.Collections;
using CalreVik.Uml2;


namespace CalreVik.Uml2
{
	/// <summary>
	/// Template parameter for operations. It adds no fields and writes nothing beyond its base.
	/// </summary>
	internal class __ImplOperationTemplateParameter : __ImplTemplateParameter, OperationTemplateParameter
	{
		#region  Constructor 
		internal __ImplOperationTemplateParameter() 
		{
		}
		#endregion
	}
}
