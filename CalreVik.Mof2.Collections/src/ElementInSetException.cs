using System;

namespace CalreVik.Mof2.Collections
{
  /// <summary>
  /// Thrown when trying to create a new element in a set for an element that already belongs to the set.
  /// </summary>
  public class ElementInSetException : ArgumentException
  {
    /// <summary>
    /// Carries no argument name or inner exception. The message is fixed by the override below.
    /// </summary>
    public ElementInSetException()
    {
    }

    /// <summary>
    /// Gets the exception message.
    /// </summary>
    /// <value>The exception message as a string.</value>
    public override string Message
    {
      get
      {
        // Always this same text, whatever message the caller might expect from an
        // ArgumentException.
        return "The element already belongs to the set.";
      }
    }
  }
}
