using System;

namespace CalreVik.Uml2
{
	/// <summary>
	/// Thrown when an element is given an owner of a kind that can't own it.
	/// </summary>
	public class InvalidOwnerTypeException : ApplicationException
	{
		public InvalidOwnerTypeException() : base("The owner's type is not one that can own this element.")
		{
		}
	}
}
