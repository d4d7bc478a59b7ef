/*
 * Exception for the case where an element's type alone does not determine which property holds its
 * owner.
 */
using System;

namespace CalreVik.Uml2
{
	public class AmbiguousOwnerException : ApplicationException
	{
		public AmbiguousOwnerException() : base("It is impossible to determine the property corresponding to the owner of "
												+ "this element based only on its type.")
		{
		}
	}
}
