/*
 * A reference to a domain object by DomainObjectId that can be resolved to the object itself.
 * GetValue takes the domain to resolve through, and one overload also takes a creator delegate.
 */
namespace Evsalin.Domain.Object
{
	public interface IRef
	{
		IDomainObject GetValue(IDomain domain);
		IDomainObject GetValue(IDomain domain, System.Func<IDomainObject> creator);

		DomainObjectId GetRefIdValue();

		DomainObjectId RefId { get; }

		DomainObjectId GetOrGenerateId();

		bool Equals(object obj);

		int GetHashCode();

		bool IsEmpty();

		bool IsResolved();

		void Reset();

		void Reset(DomainObjectId refId);

		void SetValue(IDomainObject value);

		IRef CloneRef();

		IRef DeepCopyRef(IDeepCopyContext context);

		IDomainObject GetValue();
	}
}
