namespace Evsalin.Domain
{
	/// <summary>
	/// Marks what creates domain objects; a domain is one.
	/// </summary>
	public interface IObjectCreator
	{
	}
}
