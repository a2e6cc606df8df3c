/*
 * Factory contract that creates domain instances from a container, instance id and sub-key.
 */
namespace Evsalin.Domain {
	public interface IDomainBuilder {
		string DomainName { get; }
		DomainTypeRepository DomainTypeRepository {
			get;
		}

		IDomain Create(IDomainContainer container, int domainInstanceId, string domainSubInstanceKey);
	}
}
