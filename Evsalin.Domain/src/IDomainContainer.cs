/*
 * Lists the services a container offers its domains: domain lookup, storage creation, messaging to
 * addresses, exported-data access, read-only, archived and delete flags, logging, and file
 * persistence of domain objects. Most calls take the calling IDomain as their first argument.
 * Messages and requests travel as IRawConvertible values tagged with a global request uid and a
 * user id. IsTransactionCanceled takes the same kind of uid.
 */
using System.Threading;
using System.Threading.Tasks;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

namespace Evsalin.Domain {
	public interface IDomainContainer {
		IDomain GetDomain(string domainName, int instanceId);
		IDomainStorage CreateDomainStorage(IDomain domain);

		void SendMessage(IDomain sender, IRawConvertible message, ulong globalRequestUid, uint userId);
		void SendMessage(IDomain sender, IDomainAddress address, IRawConvertible message, ulong globalRequestUid, uint userId);
		/// <summary>
		/// This overload adds a DateTime to the addressed send.
		/// </summary>
		void SendMessage(IDomain sender, IDomainAddress address, System.DateTime dateTime, IRawConvertible message, ulong globalRequestUid, uint userId);
		void SendRequest(IDomain sender, IDomainAddress address, IRawConvertible message, ulong globalRequestUid, uint userId);
		void SendIntermediateResult(IDomain sender, IRawConvertible message);
		bool IsTransactionCanceled(IDomain sender, ulong globalRequestUid);
		/// <summary>
		/// Unlike the void SendRequest above, this overload returns the reply and accepts a
		/// CancellationToken; SendRequestAsync is its Task-returning form.
		/// </summary>
		IRawConvertible SendRequest(IDomain sender, IDomainAddress address, IRawConvertible request, ulong globalRequestUid, uint userId, CancellationToken cancellation);
		Task<IRawConvertible> SendRequestAsync(IDomain sender, IDomainAddress address, IRawConvertible request, ulong globalRequestUid, uint userId, CancellationToken cancellation);

		IDomainAddress GetAddress(IDomain sender,  string address);

		/// <summary>
		/// serviceInstanceId defaults to 0 when omitted, here and in PrepareGetExportedDomainData,
		/// which takes the same arguments but returns nothing.
		/// </summary>
		IRawConvertible GetExportedDomainData(IDomain requestor, string serviceDomainName, int serviceInstanceId = 0);

		void PrepareGetExportedDomainData(IDomain requestor, string serviceDomainName, int serviceInstanceId = 0);

		void TerminateDomain(IDomain domain, System.Exception exception);

		void LogError(string text);
		void LogDebug(string format);
		void LogWarn(string text);
		void LogInfo(string text);
		void SetReadOnly(IDomain domain, bool isReadonly);
		void SetArchived(IDomain domain, bool isArchived);
		void Delete(IDomain domain);

		void WriteToFile(IDomain domain, string fileName, IDomainObject domainObject);

		IDomainObject LoadFromFile(IDomain domain, string fileName);

		void DeleteFile(IDomain domain, string fileName);
	}
}
