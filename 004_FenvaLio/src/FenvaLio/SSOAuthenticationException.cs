using System;

namespace FenvaLio
{
	public class SSOAuthenticationException : Exception
	{
		public SSOAuthenticationException(string message) : base(message)
		{
		}
	}
}
