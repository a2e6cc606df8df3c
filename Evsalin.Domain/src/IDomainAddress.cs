namespace Evsalin.Domain
{
	/// <summary>
	/// Where a message between domains goes; the container makes one from its text form.
	/// </summary>
	public interface IDomainAddress
	{
	}
}
