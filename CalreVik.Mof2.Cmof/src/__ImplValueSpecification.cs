/*
 * Abstract element base for the Expression and OpaqueExpression implementations; its only logic is
 * an ICloneable.Clone that throws NotSupportedException.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	internal abstract class __ImplValueSpecification : __ImplElement, ValueSpecification
	{
		#region Constructor

		protected __ImplValueSpecification()
		{
		}

		#endregion

		#region ICloneable Members

		object ICloneable.Clone()
		{
			// Subclasses without their own Clone end up here.
			throw new NotSupportedException();
		}

		#endregion
	}
}
