/*
 * Thrown when an update assigns a resource that the project does not hold.
 */
using System;

namespace FenvaLio
{
	public class PluginSynchronizationConflictException : Exception
	{
		public PluginSynchronizationConflictException(string message) : base(message)
		{
		}
	}
}
