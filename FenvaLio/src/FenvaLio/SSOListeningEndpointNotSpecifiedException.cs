/*
 * An Exception subclass that adds nothing to the message it passes on.
 */
using System;

namespace FenvaLio
{
	public class SSOListeningEndpointNotSpecifiedException : Exception
	{
		public SSOListeningEndpointNotSpecifiedException(string message) : base(message)
		{
		}
	}
}
