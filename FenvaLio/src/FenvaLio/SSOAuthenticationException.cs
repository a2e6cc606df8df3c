using System;

namespace FenvaLio
{
	/// <summary>
	/// The sign-in page answered with an error message instead of a session id, or the sign-in was
	/// cancelled.
	/// </summary>
	public class SSOAuthenticationException : Exception
	{
		public SSOAuthenticationException(string message) : base(message)
		{
		}
	}
}
