/*
 * Implements OpaqueExpression as two plain string fields, body and language, with a Clone that
 * copies both after the shared element properties.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	internal class __ImplOpaqueExpression : __ImplValueSpecification, OpaqueExpression
	{
		#region Fields

		private string _body;
		private string _language;

		#endregion

		#region Constructor

		/// <summary>
		/// Public, unlike the constructors of the other implementation classes shown here.
		/// </summary>
		public __ImplOpaqueExpression()
		{
		}

		#endregion

		#region OpaqueExpression Members

		public string Body
		{
			get
			{
				return _body;
			}
			set
			{
				_body = value;
			}
		}

		public string Language
		{
			get
			{
				return _language;
			}
			set
			{
				_language = value;
			}
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Replaces the base's throwing ICloneable.Clone, so cloning through ICloneable works for
		/// this type.
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Clone();
		}

		public OpaqueExpression Clone()
		{
			__ImplOpaqueExpression clone = new __ImplOpaqueExpression();
			CloneProperties(this, clone);
			clone._body = _body;
			clone._language = _language;
			return clone;
		}

		#endregion
	}
}
