/*
 * Describes a request by a settable name, global request uid, user id and request type id.
 */
namespace Evsalin.Domain.Transaction
{
	public interface ITransactionDescription
	{
		string Name
		{
			get;
			set;
		}

		ulong GlobalRequestUid
		{
			get;
		}

		uint UserId
		{
			get;
		}

		uint RequestTypeId
		{
			get;
		}
	}
}
