/*
 * Transaction record holding an id, its description, and start and end times.
 */
using System;

namespace Evsalin.Domain.Transaction
{
	public interface ITransactionSummary
	{
		long Id
		{
			get;
		}

		ITransactionDescription TransactionDescription
		{
			get;
		}

		DateTime StartTime
		{
			get;
		}

		DateTime EndTime
		{
			get;
		}
	}
}
