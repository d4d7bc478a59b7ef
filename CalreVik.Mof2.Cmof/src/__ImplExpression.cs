/*
 * Implements Expression with an operand set built in the constructor and registered with
 * _ownedElement, plus a plain symbol string.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	internal class __ImplExpression : __ImplValueSpecification, Expression
	{
		#region Collections

		private BasicSet _operand;
		private string _symbol;

		#endregion

		#region Constructor

		internal __ImplExpression()
		{
			_operand = CalreVik.Mof2.Collections.Create.BasicSet();
			_ownedElement.AddSubcollection(_operand);
		}

		#endregion

		#region Expression Members

		public BasicSet Operand
		{
			get
			{
				return _operand;
			}
		}

		public string Symbol
		{
			get
			{
				return _symbol;
			}
			set
			{
				_symbol = value;
			}
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Re-implementing ICloneable here routes ICloneable calls to this class's Clone instead of
		/// the base version, which throws NotSupportedException.
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Copies the element properties and the symbol; the owned operands are cloned in turn.
		/// </summary>
		public Expression Clone()
		{
			__ImplExpression clone = new __ImplExpression();
			CloneProperties(this, clone);
			clone._symbol = _symbol;
			// Each operand is cast to ValueSpecification, so an item of any other type in the set
			// throws InvalidCastException.
			foreach (ValueSpecification operand in _operand)
			{
				clone._operand.Add(operand.Clone());
			}
			return clone;
		}

		#endregion
	}
}
