/*
 * Optional raw-storage capability returning preloaded raw objects keyed by id.
 */
using System.Collections.Generic;
using Evsalin.Domain.Object;

namespace Evsalin.Domain.Storage {
	public interface IPreloadableRawStorage {
		IDictionary<DomainObjectId, IRawObject> Preload();
	}
}
