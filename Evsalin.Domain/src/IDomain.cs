/*
 * Declares what a domain instance must provide: a name, instance id and sub-instance key, object
 * creation, type-id lookup, and disposal. It also gives access to its storage and its container.
 * Process reads the request through a getter delegate and hands results to a callback rather than
 * returning them. UpdatePersistentObjects, ExportDomainData and GetComputedFullUpdate likewise
 * deliver their output only through the Action parameters they are given.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Transaction;
using System;

namespace Evsalin.Domain {
	public interface IDomain : IObjectCreator, ITypeResolver, IDisposable {
		string DomainName { get; }
		int DomainInstanceId { get; }
		string DomainSubInstanceKey { get; }


		void Load();
		void Unload();
		IDomainStorage GetStorage();
		IDomainContainer GetDomainContainer();
		void Process(ITransactionDescription td, Func<IDomainObject> getRequest, Action<IDomainObject> setResponse);
		void UpdatePersistentObjects<T>( ITransactionDescription td, System.Collections.Generic.IEnumerable<T> rawObjects, ulong prevEventId, ulong lastEventId, bool fullReloadNeeded, Action<System.Collections.Generic.List<IDomainObject>> setComputedData, Action<IDomainObject> setExportedData);
		void ExportDomainData( ITransactionDescription td, Action<IDomainObject> setExportedData );
		void GetComputedFullUpdate( ITransactionDescription td, Action<System.Collections.Generic.List<IDomainObject>> setComputedData);
		void SetCurrentDateTimeOffset( TimeSpan correction );
		ulong GetLastTransactionRecordId();
	}
}
