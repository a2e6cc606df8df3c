/*
 * Maps a System.Type to an integer type id.
 */
using System;

namespace Evsalin.Domain
{
	public interface ITypeResolver
	{
		int GetTypeId(Type type);
	}
}
