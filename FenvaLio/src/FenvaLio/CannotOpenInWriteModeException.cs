/*
 * Exception that keeps the affected file's name in File beside its message.
 */
using System;

namespace FenvaLio
{
	public class CannotOpenInWriteModeException : Exception
	{
		public string File { get; private set; }

		public CannotOpenInWriteModeException(string message, string file) : base(message)
		{
			File = file;
		}
	}
}
