/*
 * Defines the base object model. DomainObjectId reserves 0 as None and 1 as Root. IDomainObject
 * adds raw conversion, shallow and deep copying, reference listing and change tracking.
 */
using System.Collections.Generic;
using Evsalin.Domain.Storage;

namespace Evsalin.Domain.Object {
	public enum DomainObjectId : uint {
		None = 0,
		Root = 1
	}

	public interface IDeepCopyContext {
		IDomain Domain { get; }

		IDomainObject Clone(IDomainObject obj);
	}

	public interface IDomainObject : IRawConvertible {
		DomainObjectId Id { get; set; }

		DomainType GetDomainType();

		/// <summary>
		/// ToRaw receives a previously saved value as well as the target raw object; generateId
		/// defaults to true.
		/// </summary>
		IRawObject ToRaw(IRawObject raw, IDomainObject savedValue, bool generateId = true);

		void FillFromRaw(IRawObject raw);

		DomainObjectId GetOrGenerateId();

		IDomainObject Clone();

		IDomainObject DeepCopy();

		IDomainObject DeepCopy(System.Func<IDomainObject, bool> checker);

		IDomainObject DeepCopy(IDeepCopyContext context);

		IDomainObject Backup();

		IEnumerable<IRef> GetAllRefs();

		IEnumerable<IRef> GetSavedRefs();

		bool IsChanged();

		bool IsCreated();

		void Clear();
	}
}
