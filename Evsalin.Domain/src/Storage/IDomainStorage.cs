/*
 * Typed storage a domain works through: it connects, allocates ids per DomainType, and loads
 * objects by id, by id list or as the root. Save takes a sequence of paired domain objects
 * together with the transaction summary.
 */
using System;
using Evsalin.Domain.Object;
using Evsalin.Domain.Transaction;
using System.Collections.Generic;

namespace Evsalin.Domain.Storage {
	public interface IDomainStorage : IDisposable {
		void Connect();

		DomainTypeRepository DomainTypeRepository { set; get; }

		DomainObjectId GetNewObjectId(DomainType objectType);

		T Load<T>(DomainObjectId id) where T : IDomainObject;

		IEnumerable<T> Load<T>(IEnumerable<DomainObjectId> ids) where T : IDomainObject;

		T LoadRoot<T>(T obj) where T : IDomainObject;

		void Save(IEnumerable<Tuple<IDomainObject, IDomainObject>> scope, ITransactionSummary trnSummary);

		/// <summary>
		/// The idGetter parameter lets items of any type be ordered by their DomainObjectId, not
		/// only IRef values.
		/// </summary>
		IEnumerable<T> OptimiseOrderForLoading<T>(IEnumerable<T> refs, Func<T, DomainObjectId> idGetter);

		void SetPreloadMode(bool b);

		IDomainObject Preload();

		void Update<T>(IEnumerable<T> rawObjects, ulong prevEventId, ulong newEventId, bool fullReloadNeeded);

		bool IsEmpty();

		ulong GetLastTransactionRecordId();
	}
}
