using System;

namespace FenvaLio
{
	/// <summary>
	/// Internal exception that keeps the affected file's name in File beside its message.
	/// </summary>
	internal class CannotSaveFileException : Exception
	{
		public string File { get; private set; }

		public CannotSaveFileException(string message, string file) : base(message)
		{
			File = file;
		}
	}
}
