/*
 * Untyped storage of IRawObject records by id. It covers single and batched loads, id allocation
 * and reset, and saving under a transaction summary. WaitForStorage takes a TimeSpan to wait.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Transaction;
using System;
using System.Collections.Generic;

namespace Evsalin.Domain.Storage {
	public interface IRawStorage: IDisposable {
		IRawObject Load(DomainObjectId id);
		IEnumerable<IRawObject> Load(IEnumerable<DomainObjectId> ids);
		DomainObjectId GetNewObjectId();
		void WaitForStorage(TimeSpan wait);
		IRawObject CreateRawObject();
		void Save(ITransactionSummary transaction, IEnumerable<IRawObject> toSave);
		void ResetObjectIdProvider();
		bool IsEmpty();
	}
}
