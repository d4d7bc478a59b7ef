/*
 * Signals a missing embedded template resource; the formatted message is returned by ToString
 * only, because no message is passed to the base Exception.
 */
using System;

namespace CalreVik.Templates
{
	public class EmbeddedTemplateNotFoundException : Exception
	{
		private const string MESSAGE = "The requested embedded resource: {0} could not be found.";
		private string _message;

		public EmbeddedTemplateNotFoundException(string fullResourceName)
		{
			_message = String.Format( MESSAGE, fullResourceName );
		}

		public override string ToString()
		{
			return _message;
		}
	}
}
