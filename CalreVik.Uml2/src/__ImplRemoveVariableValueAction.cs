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
	/// A RemoveVariableValue Action removes values from a variable.
	/// </summary>
	internal class __ImplRemoveVariableValueAction : __ImplWriteVariableAction
		, RemoveVariableValueAction
	{
		#region Constructors
        /// <summary>
        /// No state of its own; everything comes from the write variable action base.
        /// </summary>
        internal __ImplRemoveVariableValueAction()
		{
		}
		#endregion
	}
}
